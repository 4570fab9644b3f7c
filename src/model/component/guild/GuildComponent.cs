/*
 * Keeps one guild's state on a model entity: the map from player ID to rank info, pending join
 * requests, recruitment settings, display text and limits read from configuration. Public
 * operations such as addMember, removeMember, promoteMember and switchLeader, and the queued
 * messages handled by processMessage, both lead to the same underscore-prefixed helpers, so a
 * direct call and a queued message change state the same way. loadPlayerInfo rebuilds the
 * memberInfo and applicantInfo lists through the metadata service, and the later membership
 * changes move or drop entries in those lists. Before _addRewards can run,
 * initializeSiblingReferences must have stored the inventory component. Stored data from older
 * versions is migrated by _upgrade_version, and hash-keyed __hx_ methods give dynamic access to
 * fields and methods.
 */
using System;
using continuation;
using haxe.ds;
using haxe.lang;
using model.db;
using logging;
using model.entity;
using model.service;
using model.service.metadata;
using model.service.tracking;
using model.system;
using haxe.root;

namespace model.component.guild{
	/// <summary>
	/// Callback-style members such as processMessages, loadPlayerInfo, processMessage and
	/// addRewards take a __return Function and report their Result by invoking it instead of
	/// returning it.
	/// </summary>
	public class GuildComponent : ModelComponent, Async, IHxObject, IMessageQueueReader{
		/// <summary>
		/// Tries the entity's type map first and casts the stored component directly; otherwise it
		/// falls back to entity.getComponent_ with the same Type. A missing map entry therefore
		/// costs the slower lookup but does not by itself fail.
		/// </summary>
		public static global::model.component.guild.GuildComponent getComponentFromEntity(global::model.entity.ModelEntity entity) {
			global::System.Type type = typeof(global::model.component.guild.GuildComponent);
			if (entity.m_componentTypeMap.exists(type)) {
				return ((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) );
			}
			return ((global::model.component.guild.GuildComponent) (entity.getComponent_<object>(type)) );
		}

		/// <summary>
		/// Used by __hx_createEmpty. It only passes EMPTY to the base and skips
		/// __hx_ctor_model_component_guild_GuildComponent, so none of the defaults below are set
		/// and every field keeps its CLR default until something fills it.
		/// </summary>
		public GuildComponent(EmptyObject empty):base(EmptyObject.EMPTY){
			{
			}
		}
		
		
		/// <summary>
		/// Full construction path: it sends EMPTY to the base and then runs the static initializer
		/// below, which calls the base initializer itself and sets this class's defaults.
		/// </summary>
		public GuildComponent():base(EmptyObject.EMPTY){
			unchecked {
				GuildComponent.__hx_ctor_model_component_guild_GuildComponent(this);
			}
		}
		
		
		/// <summary>
		/// Builds the static __meta__ object from nested DynamicObjects. The version entry holds 3,
		/// the same number ___deflatable_version returns, so keep the two in step when the stored
		/// layout changes. The field entry maps each listed key to its own small metadata object.
		/// </summary>
		static GuildComponent(){
			object versionMeta = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{3})}, new int[]{}, new double[]{});
			object maxGuildSizeMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object maxApplicationsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object costCreateZombieMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object costCreateHumanMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object rankNamesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object currencyRewardMultipliersMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object poiProgressionComponentMeta = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{});
			object inventoryComponentMeta = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{});
			object memberInfoMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{new global::haxe.root.Array<object>(new object[]{"client"})}, new int[]{}, new double[]{});
			object applicantInfoMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{new global::haxe.root.Array<object>(new object[]{"client"})}, new int[]{}, new double[]{});
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{232952912, 328363439, 351501288, 409074706, 453460563, 583681232, 738125466, 1672421316, 1807262332, 2041837543}, new object[]{applicantInfoMeta, costCreateZombieMeta, memberInfoMeta, currencyRewardMultipliersMeta, inventoryComponentMeta, maxGuildSizeMeta, poiProgressionComponentMeta, costCreateHumanMeta, rankNamesMeta, maxApplicationsMeta}, new int[]{}, new double[]{});
			GuildComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{versionMeta, fieldsMeta}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Sets the starting state of a new guild: no description or message of the day, minimum
		/// member level 1, application-only recruitment, an empty member map, no join requests and
		/// English as the language.
		/// </summary>
		public static void __hx_ctor_model_component_guild_GuildComponent(GuildComponent __temp_me490){
			{
				// This is assigned before the base initializer runs. The base initializer
				// therefore already sees a defined victoryPoints value.
				__temp_me490.victoryPoints = 0;
				ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me490);
				__temp_me490.description = default(string);
				__temp_me490.messageOfTheDay = default(string);
				// 1 is also the lowest value _updateData will store, so a new guild starts at the
				// clamp floor.
				__temp_me490.minMemberLevel = 1;
				__temp_me490.recruitmentStatus = GuildRecruitmentStatus.ApplicationOnly;
				__temp_me490.members = new global::haxe.ds.StringMap<object>();
				__temp_me490.joinRequests = new Array<object>(new object[]{});
				__temp_me490.language = global::model.Language.English;
				// Chooses the icon from whatever faction holds at this point. Human gets the
				// survivors icon, and every other faction value gets the infected icon.
				if (((int) (__temp_me490.faction) == (int) (global::model.Faction.Human) )) {
					__temp_me490.icon = "icon_missonControlSurvivors";
				}
				else {
					__temp_me490.icon = "icon_missonControlInfected";
				}
				
			}
		}
		
		
		/// <summary>
		/// Migrates a serialized field map in place, step by step. Each check uses "version &lt;
		/// n", so a record at version 0 runs all three blocks in order, while a record at version 2
		/// runs only the last. The first block reads "members", so it must stay ahead of anything
		/// that renames or drops that key.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap){
			if ((version < 1)) {
				// In version 0 data, "members" maps each player ID to a rank stored as a string
				// instead of a GuildMemberInfo.
				global::haxe.ds.StringMap<object> oldMembers = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{"members"}))))) ))) );
				global::haxe.ds.StringMap<object> newMembers = new global::haxe.ds.StringMap<object>();
				object keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(oldMembers);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
					string playerID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, default(global::haxe.root.Array)));
					// A rank string that does not parse falls back to Recruit. A corrupted entry
					// therefore demotes that player instead of aborting the migration.
					global::model.component.guild.GuildRank rank = ((global::model.component.guild.GuildRank) (global::utils.TypeUtils.parseEnum<global::model.component.guild.GuildRank>(typeof(global::model.component.guild.GuildRank), global::haxe.lang.Runtime.toString(oldMembers.@get(playerID).toDynamic()), global::model.component.guild.GuildRank.Recruit)) );
					global::model.component.guild.GuildMemberInfo memberInfo = new global::model.component.guild.GuildMemberInfo(((global::model.component.guild.GuildRank) (rank) ));
					newMembers.@set(playerID, ((global::model.component.guild.GuildMemberInfo) (memberInfo) ));
				}
				
				// Replaces the old map under the same key, so later steps and deserialization see
				// only GuildMemberInfo values.
				global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"members", ((global::haxe.ds.StringMap<object>) (newMembers) )}));
			}
			
			// Removes keys that are no longer stored. memberInfo and applicantInfo are rebuilt at
			// run time by loadPlayerInfo, so they should not come back from storage.
			if ((version < 2)) {
				fieldsMap.@remove("level");
				fieldsMap.@remove("applicantInfo");
				fieldsMap.@remove("memberInfo");
			}
			
			// Applies the same Function object to the two text fields, one call per field name,
			// against the captured fieldsMap.
			if ((version < 3)) {
				global::haxe.lang.Function or = new global::model.component.guild.GuildComponent__upgrade_version_163__Fun(((global::haxe.ds.StringMap) (fieldsMap) ));
				or.__hx_invoke1_o(0.0, "description");
				or.__hx_invoke1_o(0.0, "messageOfTheDay");
			}
			
		}
		
		
		/// <summary>
		/// Returns the rank one step up: Recruit becomes Member and Member becomes Officer. Leader
		/// and Officer come back unchanged, so repeated calls never promote anyone into Leader.
		/// </summary>
		public static global::model.component.guild.GuildRank nextRank(global::model.component.guild.GuildRank rank){
			switch (rank) {
				case global::model.component.guild.GuildRank.Leader:
				case global::model.component.guild.GuildRank.Officer:
				{
					return rank;
				}
				
				
				case global::model.component.guild.GuildRank.Member:
				{
					return global::model.component.guild.GuildRank.Officer;
				}
				
				
				case global::model.component.guild.GuildRank.Recruit:
				{
					return global::model.component.guild.GuildRank.Member;
				}
				
				
				// Any value outside the four named ranks, such as an int cast from bad data, maps
				// to Leader here.
				default:
				{
					return global::model.component.guild.GuildRank.Leader;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the rank one step down: Officer becomes Member and Member becomes Recruit.
		/// Leader and Recruit come back unchanged, so a leader is never demoted through this
		/// method.
		/// </summary>
		public static global::model.component.guild.GuildRank prevRank(global::model.component.guild.GuildRank rank){
			switch (rank) {
				case global::model.component.guild.GuildRank.Leader:
				case global::model.component.guild.GuildRank.Recruit:
				{
					return rank;
				}
				
				
				case global::model.component.guild.GuildRank.Officer:
				{
					return global::model.component.guild.GuildRank.Member;
				}
				
				
				case global::model.component.guild.GuildRank.Member:
				{
					return global::model.component.guild.GuildRank.Recruit;
				}
				
				
				// As in nextRank, an unrecognised value maps to Leader.
				default:
				{
					return global::model.component.guild.GuildRank.Leader;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The current serialized layout version. _upgrade_version brings any stored record below 3
		/// up to this layout.
		/// </summary>
		public static int ___deflatable_version(){
			return 3;
		}
		
		
		/// <summary>
		/// Creates an instance without running field defaults, for code that fills every field
		/// itself afterwards.
		/// </summary>
		public new static object __hx_createEmpty(){
			return new global::model.component.guild.GuildComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor, so the result carries the default guild
		/// state.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr){
			return new global::model.component.guild.GuildComponent();
		}
		
		
		/// <summary>
		/// Static metadata built in the static constructor.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Upper bound on member count. Join and add checks use a strict "&lt;" test, so a guild
		/// with maxGuildSize members is full.
		/// </summary>
		public int maxGuildSize;
		/// <summary>
		/// Upper bound on pending join requests, compared with a strict "&lt;" test in
		/// canRequestMembership.
		/// </summary>
		public int maxApplications;
		public string costCreateZombie;
		public string costCreateHuman;
		/// <summary>
		/// Holds one entry per GuildRank, indexed by enum index; getRankName relies on that.
		/// </summary>
		public global::haxe.root.Array<int> rankNames;
		/// <summary>
		/// Returns null when the configuration is valid, otherwise the message for the first
		/// failing check. For example, maxGuildSize 0 together with maxApplications 0 reports only
		/// the maxGuildSize message.
		/// </summary>
		public virtual string validate(){
			if ((this.maxGuildSize <= 0)) {
				return "maxGuildSize must be greater then 0";
			}
			
			if ((this.maxApplications <= 0)) {
				return "maxApplications must be greater then 0";
			}
			
			// Requires exactly one name per GuildRank value, which keeps every enum index inside
			// the rankNames bounds used by getRankName.
			if ((this.rankNames.length != global::haxe.root.Type.allEnums<global::model.component.guild.GuildRank>(typeof(global::model.component.guild.GuildRank)).length)) {
				return "each rank needs a rank name";
			}
			
			return default(string);
		}
		
		
		public global::haxe.root.Array<object> currencyRewardMultipliers;
		/// <summary>
		/// Set from the owning entity in initializeSiblingReferences and cleared in
		/// releaseSiblingReferences.
		/// </summary>
		public global::model.component.guild.GuildPOIProgressionComponent m_poiProgressionComponent;
		/// <summary>
		/// Target of _addRewards. It is null until initializeSiblingReferences runs and again after
		/// releaseSiblingReferences.
		/// </summary>
		public global::model.component.inventory.InventoryComponent m_inventoryComponent;
		public string guildID;
		public string name;
		public global::model.Faction faction;
		public global::model.Language language;
		public string description;
		public string messageOfTheDay;
		/// <summary>
		/// Never below 1 when written through _updateData, which clamps smaller values.
		/// </summary>
		public int minMemberLevel;
		public string icon;
		/// <summary>
		/// Open lets anyone join while there is room. ApplicationOnly requires an entry in
		/// joinRequests. Any other status blocks both joining and applying.
		/// </summary>
		public global::model.component.guild.GuildRecruitmentStatus recruitmentStatus;
		/// <summary>
		/// Keyed by player ID with GuildMemberInfo values. Its key count is the member count used
		/// in room checks and in getMetadata.
		/// </summary>
		public global::haxe.ds.StringMap<object> members;
		/// <summary>
		/// Player IDs of pending applicants. Accepting, rejecting or message type 8 removes an ID.
		/// </summary>
		public global::haxe.root.Array<object> joinRequests;
		/// <summary>
		/// Reset to 0 at the start of loadPlayerInfo and published through getMetadata.
		/// </summary>
		public int victoryPoints;
		/// <summary>
		/// Lists of PlayerInfo for members and for applicants, refilled through loadPlayerInfo. The
		/// membership operations here move or remove entries by matching PlayerInfo.id.
		/// </summary>
		public global::haxe.root.Array<object> memberInfo;
		public global::haxe.root.Array<object> applicantInfo;
		/// <summary>
		/// Reads no queue itself. It reports Success to the caller right away, and the real
		/// per-message work happens in processMessage.
		/// </summary>
		public virtual void processMessages(global::haxe.lang.Function __return){
			__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Overwrites the rank of an existing member, or adds the player with that rank if missing.
		/// No rank or capacity rule is checked, so callers must enforce those.
		/// </summary>
		public void setMemberRank(string playerID, global::model.component.guild.GuildRank rank){
			if (this.members.exists(playerID)) {
				((global::model.component.guild.GuildMemberInfo) (this.members.@get(playerID).value) ).rank = rank;
			}
			else {
				global::model.component.guild.GuildMemberInfo memberInfo = new global::model.component.guild.GuildMemberInfo(rank);
				this.members.@set(playerID, ((global::model.component.guild.GuildMemberInfo) (memberInfo) ));
			}
			
		}
		
		
		/// <summary>
		/// Returns Error with a text naming the player and guild when the ID is not in members,
		/// otherwise Success carrying the member's GuildRank.
		/// </summary>
		public virtual global::model.Result getMemberRank(string playerID){
			if (!(this.members.exists(playerID))) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("user ", playerID), " not in guild "), this.guildID));
			}
			else {
				return global::model.Result.Success(((object) (((global::model.component.guild.GuildMemberInfo) (this.members.@get(playerID).value) ).rank) )) ;
			}
			
		}
		
		
		/// <summary>
		/// Tests a member's rank. Non-members always get false. Without atOrAbove, or with it
		/// false, only an exact match counts.
		/// </summary>
		public virtual bool checkRank(string playerID, global::model.component.guild.GuildRank rank, global::haxe.lang.Null<bool> atOrAbove){
			// A null atOrAbove counts as false, so the default is the exact-match test.
			bool resolvedAtOrAbove = ( (!(atOrAbove.hasValue)) ? (false) : (atOrAbove.value) );
			if (!(this.members.exists(playerID))) {
				return false;
			}
			
			global::model.component.guild.GuildRank memberRank = ((global::model.component.guild.GuildMemberInfo) (this.members.@get(playerID).value) ).rank;
			if (resolvedAtOrAbove) {
				// A lower enum index counts as a higher rank. If the member's index is 1 and
				// rank's index is 2, then 1 <= 2 gives true; with the indexes swapped it gives
				// false.
				return ( (((int) (global::haxe.root.Type.enumIndex(((object) (memberRank) ))) )) <= (((int) (global::haxe.root.Type.enumIndex(((object) (rank) ))) )) ) ;
			}
			else {
				return memberRank == rank;
			}
			
		}
		
		
		/// <summary>
		/// Decides whether requesterID may act on targetID. Both must be members. A Leader may act
		/// on anyone, including itself or another leader. An Officer may act only on Members and
		/// Recruits. Every other rank is refused.
		/// </summary>
		public virtual bool canPerformGuildAction(string targetID, string requesterID){
			if ((!(this.members.exists(targetID)) || !(this.members.exists(requesterID))) ) {
				return false;
			}
			
			global::model.component.guild.GuildRank targetRank = ((global::model.component.guild.GuildMemberInfo) (this.members.@get(targetID).value) ).rank;
			global::model.component.guild.GuildRank requestingRank = ((global::model.component.guild.GuildMemberInfo) (this.members.@get(requesterID).value) ).rank;
			switch (requestingRank) {
				case global::model.component.guild.GuildRank.Leader:
				{
					return true;
				}
				
				
				// An Officer acting on another Officer or on a Leader falls to the default below
				// and is refused.
				case global::model.component.guild.GuildRank.Officer:
				{
					switch (targetRank) {
						case global::model.component.guild.GuildRank.Member:
						case global::model.component.guild.GuildRank.Recruit:
						{
							return true;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
				}
				
				
				default:
				{
					return false;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Clears memberInfo, applicantInfo and victoryPoints first and then asks the metadata
		/// service for Player metadata for every member and applicant. It hands this component and
		/// __return to the GuildComponent_loadPlayerInfo_261__Fun callback. __return is not invoked
		/// here, so the caller is answered only from that callback.
		/// </summary>
		public virtual void loadPlayerInfo(global::haxe.lang.Function __return){
			global::model.component.guild.GuildComponent self = this;
			this.memberInfo = new global::haxe.root.Array<object>(new object[]{});
			this.applicantInfo = new global::haxe.root.Array<object>(new object[]{});
			this.victoryPoints = 0;
			global::haxe.root.Array<object> allIDs = default(global::haxe.root.Array<object>);
			global::haxe.root.Array<object> memberIDs = new global::haxe.root.Array<object>(new object[]{});
			object keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.members);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
				string memberID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, default(global::haxe.root.Array)));
				memberIDs.push(((object) (memberID) ));
			}
			
			// allIDs is the same array as memberIDs, not a copy. Request IDs are appended after
			// the member IDs, so the first members-count entries are members and the rest are
			// applicants.
			allIDs = memberIDs;
			{
				int i = 0;
				global::haxe.root.Array<object> requests = this.joinRequests;
				// Copies the joinRequests entries in order. An ID that is both a member and an
				// applicant appears twice in the request.
				while ((i < requests.length)) {
					string requestID = global::haxe.lang.Runtime.toString(requests[i]);
					i = (i + 1);
					allIDs.push(((object) (requestID) ));
				}
				
			}
			
			((global::model.service.metadata.IMetadataService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.metadata.IMetadataService))) ).getMetadatas<object>(allIDs, global::model.service.metadata.MetadataType.Player, new global::model.component.guild.GuildComponent_loadPlayerInfo_261__Fun(((global::model.component.guild.GuildComponent) (self) ), ((global::haxe.lang.Function) (__return) )));
		}
		
		
		/// <summary>
		/// True only when all three hold: fewer pending requests than maxApplications, recruitment
		/// set to ApplicationOnly, and fewer members than maxGuildSize. For example, with
		/// maxApplications 10 and 10 requests it returns false even if the guild has room.
		/// </summary>
		public bool canRequestMembership(){
			return ( ( ( (this.joinRequests.length < this.maxApplications) && ((this.recruitmentStatus == global::model.component.guild.GuildRecruitmentStatus.ApplicationOnly)) ) && ( (global::haxe.root.Lambda.count<object>(this.members, null)) < this.maxGuildSize )) );
		}
		
		
		/// <summary>
		/// Same admission rule that addMember applies before it changes anything: Open status, or
		/// ApplicationOnly with the player already in joinRequests, plus room in the guild. Current
		/// membership of playerID is not checked.
		/// </summary>
		public bool canAddPlayer(string playerID){
			bool isOpen = (this.recruitmentStatus == global::model.component.guild.GuildRecruitmentStatus.Open);
			bool isAcceptedApplicant = false;
			if (!(isOpen)) {
				bool isApplicationOnly = (this.recruitmentStatus == global::model.component.guild.GuildRecruitmentStatus.ApplicationOnly);
				bool hasRequested = false;
				if (isApplicationOnly) {
					global::haxe.root.Array<object> requests = this.joinRequests;
					int count = requests.length;
					int i = 0;
					// Linear scan that stops at the first matching request ID. The comparison is
					// exact and case-sensitive.
					while ((i < count)) {
						if (string.Equals(global::haxe.lang.Runtime.toString(requests[i]), playerID)) {
							hasRequested = true;
							break;
						}
						
						i = (i + 1);
					}
					
				}
				
				// Under ApplicationOnly a player must have applied first; under any other non-Open
				// status this stays false.
				isAcceptedApplicant = ( isApplicationOnly && hasRequested );
			}
			
			bool hasRoom = false;
			if ( (isOpen || isAcceptedApplicant) ) {
				// Strict comparison: with maxGuildSize 30, 29 members leaves room and 30 does not.
				// The count is computed only when the status test already passed.
				hasRoom = (global::haxe.root.Lambda.count<object>(this.members, null)) < this.maxGuildSize;
			}
			
			return ( (isOpen || isAcceptedApplicant) && hasRoom );
		}
		
		
		/// <summary>
		/// Passes a null writeLocked to _addXP and returns Success whatever happens. Failures
		/// inside _addXP are only logged.
		/// </summary>
		public virtual global::model.Result addXP(int xp){
			this._addXP(xp, default(global::haxe.lang.Null<bool>));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Approving delegates to addMember and passes back its error text unchanged. Rejecting
		/// removes the join request and every applicantInfo entry with that ID, the same effect
		/// rejectMember has.
		/// </summary>
		public virtual global::model.Result onMemberApproval(string playerID, bool approved){
			if (approved) {
				global::model.Result addResult = this.addMember(playerID);
				// Index 0 is the error branch and carries the message in its first parameter;
				// index 1 is success and falls through to the final Success.
				switch (addResult.index) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(addResult.@params[0]);
						return global::model.Result.Error(((string) (err) ));
					}
					
					
					case 1:
					{
					}
					break;
				}
				
			}
			else {
				// Removing an ID that is not in the array leaves joinRequests unchanged.
				this.joinRequests.@remove(playerID);
				{
					int i = 0;
					// Swap-remove loop: on a match the last element is popped into slot i, and i
					// is not advanced so the moved element is checked too. For example, [a,b,c]
					// removing a becomes [c,b]. Every entry with the ID is removed, and element
					// order is not kept.
					while ((i < this.applicantInfo.length)) {
						global::model.PlayerInfo member = ((global::model.PlayerInfo) (this.applicantInfo[i]) );
						if (string.Equals(member.id, playerID)) {
							global::haxe.root.Array<object> list = this.applicantInfo;
							global::model.PlayerInfo last = ((global::model.PlayerInfo) (list.pop().value) );
							// When the match was the last element, the pop already removed it and
							// i now equals length, so nothing is written and the loop ends.
							if (( i != ((int) (list.length) ) )) {
								list[i] = ((global::model.PlayerInfo) (last) );
							}
							
						}
						else {
							// i advances only past non-matching entries.
							i = (i + 1);
						}
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Checks admission inline with the same rule as canAddPlayer and returns Error "Cannot add
		/// player to guild" when it fails. On success it drops the join request, makes the player a
		/// Recruit, and moves their PlayerInfo from applicantInfo to memberInfo when one was
		/// loaded.
		/// </summary>
		public virtual global::model.Result addMember(string playerID){
			bool isOpen = (this.recruitmentStatus == global::model.component.guild.GuildRecruitmentStatus.Open);
			bool isAcceptedApplicant = false;
			if (!(isOpen)) {
				bool isApplicationOnly = (this.recruitmentStatus == global::model.component.guild.GuildRecruitmentStatus.ApplicationOnly);
				bool hasRequested = false;
				if (isApplicationOnly) {
					global::haxe.root.Array<object> requests = this.joinRequests;
					int count = requests.length;
					int i = 0;
					while ((i < count)) {
						if (string.Equals(global::haxe.lang.Runtime.toString(requests[i]), playerID)) {
							hasRequested = true;
							break;
						}
						
						i = (i + 1);
					}
					
				}
				
				isAcceptedApplicant = ( isApplicationOnly && hasRequested );
			}
			
			bool hasRoom = false;
			if ( (isOpen || isAcceptedApplicant) ) {
				hasRoom = (global::haxe.root.Lambda.count<object>(this.members, null)) < this.maxGuildSize;
			}
			
			// Nothing is changed before this check, so a refused add leaves requests, members and
			// the info lists as they were.
			if (!(( (isOpen || isAcceptedApplicant) && hasRoom ))) {
				return global::model.Result.Error("Cannot add player to guild");
			}
			
			// Removed before membership is written so the player is no longer counted as an
			// applicant.
			this.joinRequests.@remove(playerID);
			// An ID that is already a member passes under Open status and has its rank set back to
			// Recruit by this step.
			global::model.component.guild.GuildRank rank = global::model.component.guild.GuildRank.Recruit;
			if (this.members.exists(playerID)) {
				((global::model.component.guild.GuildMemberInfo) (this.members.@get(playerID).value) ).rank = rank;
			}
			else {
				global::model.component.guild.GuildMemberInfo memberInfo = new global::model.component.guild.GuildMemberInfo(rank);
				this.members.@set(playerID, ((global::model.component.guild.GuildMemberInfo) (memberInfo) ));
			}
			
			global::model.PlayerInfo playerData = default(global::model.PlayerInfo);
			global::haxe.root.Array<object> applicants = this.applicantInfo;
			global::model.PlayerInfo result = default(global::model.PlayerInfo);
			int applicantCount = applicants.length;
			int index = 0;
			// Takes the first applicantInfo entry whose id matches. result stays null when none is
			// loaded, for example before loadPlayerInfo has completed.
			while ((index < applicantCount)) {
				int current = index++;
				if (string.Equals(((global::model.PlayerInfo) (applicants[current]) ).id, playerID)) {
					result = ((global::model.PlayerInfo) (applicants[current]) );
					break;
				}
				
			}
			
			playerData = result;
			// Removes at most the entry found by the scan above.
			this.applicantInfo.@remove(playerData);
			// Only a loaded PlayerInfo is carried into memberInfo; otherwise memberInfo stays as
			// it was.
			if (( playerData != null )) {
				this.memberInfo.push(((global::model.PlayerInfo) (playerData) ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Drops the join request through _reject and every applicantInfo entry with that ID, with
		/// the same swap-remove loop as onMemberApproval. Returns Success even when the player had
		/// no request.
		/// </summary>
		public virtual global::model.Result rejectMember(string playerID){
			this._reject(playerID);
			{
				int i = 0;
				// Swap-remove: a matched slot receives the popped last element and is checked
				// again, so duplicates are all removed.
				while ((i < this.applicantInfo.length)) {
					global::model.PlayerInfo member = ((global::model.PlayerInfo) (this.applicantInfo[i]) );
					if (string.Equals(member.id, playerID)) {
						global::haxe.root.Array<object> list = this.applicantInfo;
						global::model.PlayerInfo last = ((global::model.PlayerInfo) (list.pop().value) );
						if (( i != ((int) (list.length) ) )) {
							list[i] = ((global::model.PlayerInfo) (last) );
						}
						
					}
					else {
						i = (i + 1);
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Calls _remove, which keeps a Leader in members. The memberInfo entries for the ID are
		/// then dropped by the loop below in every case, so a Leader can vanish from memberInfo
		/// while staying in members.
		/// </summary>
		public virtual global::model.Result removeMember(string playerID){
			this._remove(playerID);
			{
				int i = 0;
				// Same swap-remove pattern as in rejectMember, but applied to memberInfo.
				while ((i < this.memberInfo.length)) {
					global::model.PlayerInfo member = ((global::model.PlayerInfo) (this.memberInfo[i]) );
					if (string.Equals(member.id, playerID)) {
						global::haxe.root.Array<object> list = this.memberInfo;
						global::model.PlayerInfo last = ((global::model.PlayerInfo) (list.pop().value) );
						if (( i != ((int) (list.length) ) )) {
							list[i] = ((global::model.PlayerInfo) (last) );
						}
						
					}
					else {
						i = (i + 1);
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Delegates to _promote and reports Success even when _promote declines the change.
		/// Callers cannot tell from the Result whether the rank moved.
		/// </summary>
		public virtual global::model.Result promoteMember(string memberID, global::model.component.guild.GuildRank rank){
			this._promote(memberID, rank);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Delegates to _demote; the Success result carries no information about whether the rank
		/// changed.
		/// </summary>
		public virtual global::model.Result demoteMember(string memberID, global::model.component.guild.GuildRank rank){
			this._demote(memberID, rank);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Delegates to _switchLeader, which changes nothing unless oldLeaderID is exactly Leader
		/// and newLeaderID is exactly Officer. Success is returned either way.
		/// </summary>
		public virtual global::model.Result switchLeader(string oldLeaderID, string newLeaderID){
			this._switchLeader(oldLeaderID, newLeaderID);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Passes a null message to _updateData, so any tracking event it sends has no time, player
		/// or session. The language is then set directly, and a language change alone never causes
		/// a tracking event.
		/// </summary>
		public virtual global::model.Result updateData(string description, string messageOfTheDay, int minMemberLevel, global::model.component.guild.GuildRecruitmentStatus recruitmentStatus, global::model.Language language){
			this._updateData(description, messageOfTheDay, minMemberLevel, recruitmentStatus, default(global::model.db.GuildMessage));
			this.language = language;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reports Success right away. The items are granted in _addRewards, which processMessage
		/// reaches for message type 12.
		/// </summary>
		public virtual void addRewards(global::model.system.GuildRewardsReturn rewards, global::haxe.lang.Function __return){
			__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
		}
		
		
		public override global::model.Result onAwaken(){
			return base.onAwaken();
		}
		
		
		/// <summary>
		/// Wraps the caller's __return in a GuildComponent_onDelete_405__Fun and passes that to the
		/// base onDelete. The caller is answered only through that wrapper.
		/// </summary>
		public override void onDelete(global::haxe.lang.Function __return){
			base.onDelete(new global::model.component.guild.GuildComponent_onDelete_405__Fun(__return));
		}
		
		
		/// <summary>
		/// Applies one queued GuildMessage by the index of its type and then reports Success
		/// through __return. Indexes 0, 9, 10 and any other unmatched index fall through the switch
		/// with no effect but still report Success.
		/// </summary>
		public virtual void processMessage(global::model.db.GuildMessage message, bool writeLocked, global::haxe.lang.Function __return){
			global::model.db.GuildMessageType messageType = ((global::model.db.GuildMessageType) (message.type) );
			// The parameters of each message type are read by position. Changing a message layout
			// means changing the matching case here.
			switch (messageType.index) {
				case 1:
				{
					string playerID = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this._reject(playerID);
				}
				break;
				
				
				case 2:
				{
					string playerID = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this._remove(playerID);
				}
				break;
				
				
				case 3:
				{
					// params[1] holds the target rank as an int and params[0] holds the member ID;
					// case 4 uses the same layout.
					global::model.component.guild.GuildRank rank = ((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(messageType.@params[1])) );
					string memberID = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this._promote(memberID, rank);
				}
				break;
				
				
				case 4:
				{
					global::model.component.guild.GuildRank rank = ((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(messageType.@params[1])) );
					string memberID = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this._demote(memberID, rank);
				}
				break;
				
				
				case 5:
				{
					// params[0] is the current leader and params[1] the successor, which is the
					// argument order _switchLeader expects.
					string newLeaderID = global::haxe.lang.Runtime.toString(messageType.@params[1]);
					string oldLeaderID = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this._switchLeader(oldLeaderID, newLeaderID);
				}
				break;
				
				
				case 6:
				{
					// Positions: 0 description, 1 message of the day, 2 minimum level, 3
					// recruitment status. The message itself goes to _updateData so a tracking
					// event can carry its time, player and session.
					global::model.component.guild.GuildRecruitmentStatus newRecruitmentStatus = ((global::model.component.guild.GuildRecruitmentStatus) (global::haxe.lang.Runtime.toInt(messageType.@params[3])) );
					int newMinMemberLevel = global::haxe.lang.Runtime.toInt(messageType.@params[2]);
					string newMessageOfTheDay = global::haxe.lang.Runtime.toString(messageType.@params[1]);
					string newDescription = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this._updateData(newDescription, newMessageOfTheDay, newMinMemberLevel, newRecruitmentStatus, message);
				}
				break;
				
				
				case 7:
				{
					global::model.Language newLanguage = ((global::model.Language) (messageType.@params[0]) );
					this.language = newLanguage;
				}
				break;
				
				
				// Withdraws a pending request the same way _reject does, without touching
				// applicantInfo.
				case 8:
				{
					string playerID = global::haxe.lang.Runtime.toString(messageType.@params[0]);
					this.joinRequests.@remove(playerID);
				}
				break;
				
				
				case 11:
				{
					int xp = global::haxe.lang.Runtime.toInt(messageType.@params[0]);
					// Only this path passes a non-null writeLocked; addXP passes null.
					this._addXP(xp, new global::haxe.lang.Null<bool>(writeLocked, true));
				}
				break;
				
				
				case 12:
				{
					global::model.system.GuildRewardsReturn rewards = ((global::model.system.GuildRewardsReturn) (messageType.@params[0]) );
					this._addRewards(rewards);
				}
				break;
				
				
			}
			
			// Reached after every case, including unknown types, so each message is answered
			// exactly once.
			__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Forwards xp to the entity's GuildAdvancementComponent. An error result is logged with
		/// the guild ID and the error text and is not passed to the caller.
		/// </summary>
		public virtual void _addXP(int xp, global::haxe.lang.Null<bool> writeLocked){
			global::model.component.guild.GuildAdvancementComponent advancementComponent = global::model.entity.ModelEntity.getComponentWithType<global::model.component.guild.GuildAdvancementComponent>(this.entity, typeof(global::model.component.guild.GuildAdvancementComponent));
			// The advancement component is looked up on every call instead of being cached like
			// the inventory and POI components.
			global::model.Result addResult = advancementComponent.addXP(xp);
			// Only index 0, the error branch, is handled; success needs no action.
			switch (addResult.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(addResult.@params[0]);
					object genericInfo = null;
					global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("cannot add xp to guild ", this.guildID), " : "), err), genericInfo, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_addXP", "model.component.guild.GuildComponent", "GuildComponent.hx"}, new int[]{1981972957}, new double[]{452.0}));
				}
				break;
				
			}
			
		}
		
		
		/// <summary>
		/// Removing an ID that is not pending leaves joinRequests unchanged.
		/// </summary>
		public virtual void _reject(string playerID){
			this.joinRequests.@remove(playerID);
		}
		
		
		/// <summary>
		/// Removes any member except one whose rank is exactly Leader. A Leader must first hand
		/// over leadership through _switchLeader before removal can succeed.
		/// </summary>
		public virtual void _remove(string playerID){
			if (!(this.checkRank(playerID, global::model.component.guild.GuildRank.Leader, default(global::haxe.lang.Null<bool>)))) {
				this.members.@remove(playerID);
			}
			
		}
		
		
		/// <summary>
		/// Applies a promotion only when the player is a member, the target rank is not Leader, and
		/// the target has a lower enum index than the current rank. For example, a member at index
		/// 2 asked for index 1 moves; asked for index 3 or for Leader, the rank is unchanged.
		/// </summary>
		public virtual void _promote(string playerID, global::model.component.guild.GuildRank rank){
			global::model.Result rankResult = this.getMemberRank(playerID);
			switch (rankResult.index) {
				case 1:
				{
					// Index 1 of the Result is the success branch; its first parameter is the
					// member's current rank. A non-member returns Error and nothing changes.
					global::model.component.guild.GuildRank memberRank = ((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(rankResult.@params[0])) );
					if (((( rank != global::model.component.guild.GuildRank.Leader ) && (((int) (global::haxe.root.Type.enumIndex(((object) (rank) ))) ) < (((int) (global::haxe.root.Type.enumIndex(((object) (memberRank) ))) ) )) )) ) {
						if (this.members.exists(playerID)) {
							((global::model.component.guild.GuildMemberInfo) (this.members.@get(playerID).value) ).rank = rank;
						}
						else {
							global::model.component.guild.GuildMemberInfo memberInfo = new global::model.component.guild.GuildMemberInfo(rank);
							this.members.@set(playerID, ((global::model.component.guild.GuildMemberInfo) (memberInfo) ));
						}
						
					}
					
				}
				break;
				
				
			}
			
		}
		
		
		/// <summary>
		/// Mirror of _promote: the target must not be Leader and must have a higher enum index than
		/// the current rank. For example, index 1 asked to move to index 3 is applied; index 3
		/// asked to move to index 1 is ignored.
		/// </summary>
		public virtual void _demote(string playerID, global::model.component.guild.GuildRank rank){
			global::model.Result rankResult = this.getMemberRank(playerID);
			switch (rankResult.index) {
				case 1:
				{
					global::model.component.guild.GuildRank memberRank = ((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(rankResult.@params[0])) );
					// Because Leader is excluded as a target, no demotion can produce a second
					// leader.
					if (((( rank != global::model.component.guild.GuildRank.Leader ) && (((int) (global::haxe.root.Type.enumIndex(((object) (rank) ))) ) > (((int) (global::haxe.root.Type.enumIndex(((object) (memberRank) ))) ) )) )) ) {
						if (this.members.exists(playerID)) {
							((global::model.component.guild.GuildMemberInfo) (this.members.@get(playerID).value) ).rank = rank;
						}
						else {
							global::model.component.guild.GuildMemberInfo memberInfo = new global::model.component.guild.GuildMemberInfo(rank);
							this.members.@set(playerID, ((global::model.component.guild.GuildMemberInfo) (memberInfo) ));
						}
						
					}
					
				}
				break;
				
				
			}
			
		}
		
		
		/// <summary>
		/// Hands leadership over only when oldLeaderID is exactly Leader and newLeaderID is exactly
		/// Officer. The old leader then becomes Officer and the new one becomes Leader, so the
		/// guild keeps exactly one leader. Any other combination changes nothing.
		/// </summary>
		public virtual void _switchLeader(string oldLeaderID, string newLeaderID){
			// checkRank with a null atOrAbove is an exact match, so a Member cannot be made Leader
			// in one step.
			if (this.checkRank(oldLeaderID, global::model.component.guild.GuildRank.Leader, default(global::haxe.lang.Null<bool>))) {
				if (this.checkRank(newLeaderID, global::model.component.guild.GuildRank.Officer, default(global::haxe.lang.Null<bool>))) {
					global::model.component.guild.GuildRank rank = global::model.component.guild.GuildRank.Officer;
					if (this.members.exists(oldLeaderID)) {
						((global::model.component.guild.GuildMemberInfo) (this.members.@get(oldLeaderID).value) ).rank = rank;
					}
					else {
						global::model.component.guild.GuildMemberInfo memberInfo = new global::model.component.guild.GuildMemberInfo(rank);
						this.members.@set(oldLeaderID, ((global::model.component.guild.GuildMemberInfo) (memberInfo) ));
					}
					
					// The old leader is demoted before the new one is promoted; both writes happen
					// inside the checks, so a half switch cannot occur.
					global::model.component.guild.GuildRank rank1 = global::model.component.guild.GuildRank.Leader;
					if (this.members.exists(newLeaderID)) {
						((global::model.component.guild.GuildMemberInfo) (this.members.@get(newLeaderID).value) ).rank = rank1;
					}
					else {
						global::model.component.guild.GuildMemberInfo memberInfo1 = new global::model.component.guild.GuildMemberInfo(rank1);
						this.members.@set(newLeaderID, ((global::model.component.guild.GuildMemberInfo) (memberInfo1) ));
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Always overwrites the description and the message of the day. The minimum level and the
		/// recruitment status are written only when they differ, and only a change to one of those
		/// two sends a GuildSettingsRecruitmentTracker event.
		/// </summary>
		public virtual void _updateData(string description, string messageOfTheDay, int minMemberLevel, global::model.component.guild.GuildRecruitmentStatus recruitmentStatus, global::model.db.GuildMessage msg){
			this.description = description;
			this.messageOfTheDay = messageOfTheDay;
			bool settingsChanged = false;
			int clampedMinMemberLevel = default(int);
			// Clamps the minimum level to at least 1: 0 or -5 become 1, while 7 stays 7.
			if (( 1 > minMemberLevel )) {
				clampedMinMemberLevel = 1;
			}
			else {
				clampedMinMemberLevel = minMemberLevel;
			}
			
			// The comparison uses the clamped value, so sending 0 to a guild already at 1 counts
			// as no change.
			if (( this.minMemberLevel != clampedMinMemberLevel )) {
				this.minMemberLevel = clampedMinMemberLevel;
				settingsChanged = true;
			}
			
			if (( this.recruitmentStatus != recruitmentStatus )) {
				this.recruitmentStatus = recruitmentStatus;
				settingsChanged = true;
			}
			
			// The tracker is built after both writes, so it reports the new status and level.
			if (settingsChanged) {
				global::model.service.tracking.GuildSettingsRecruitmentTracker tracker = new global::model.service.tracking.GuildSettingsRecruitmentTracker(this.guildID, this.recruitmentStatus, this.minMemberLevel);
				// With a source message, the event carries its time sent, player ID and session
				// ID; without one, as from updateData, those three are null.
				if (( msg != null )) {
					tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, new global::haxe.lang.Null<double>(msg.getTimeSent(), true), msg.getPlayerID(), msg.getSessionID());
				}
				else {
					tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), default(string), default(string));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds each reward item to the guild inventory with amountModded as the amount. A failing
		/// item is logged and skipped, and the loop goes on with the next one. m_inventoryComponent
		/// must be set by initializeSiblingReferences first.
		/// </summary>
		public virtual void _addRewards(global::model.system.GuildRewardsReturn rewards){
			{
				int i = 0;
				global::haxe.root.Array<object> entries = rewards.itemEntries;
				while ((i < entries.length)) {
					global::model.system.RewardsReturnItemEntry itemEntry = ((global::model.system.RewardsReturnItemEntry) (entries[i]) );
					i = (i + 1);
					global::model.Result addItemRes = this.m_inventoryComponent.addAndStackItem(itemEntry.item, new global::haxe.lang.Null<int>(itemEntry.amountModded, true));
					// Only the error branch, index 0, is handled; the logged text is the error
					// returned by addAndStackItem.
					switch (addItemRes.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(addItemRes.@params[0]);
							object genericInfo = default(object);
							global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, ((string) (error) ), ((object) (genericInfo) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_addRewards", "model.component.guild.GuildComponent", "GuildComponent.hx"}, new int[]{1981972957}, new double[]{541.0}));
						}
						break;
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes the public guild summary into the given metadata object and returns that same
		/// object. The member count is the number of keys in members, and the enum values are
		/// stored as their string forms.
		/// </summary>
		public override global::model.db.Metadata getMetadata(global::model.db.Metadata metadata){
			metadata.addString("name", this.name);
			metadata.addString("description", this.description);
			metadata.addString("faction", global::haxe.root.Std.@string(((object) (this.faction) )));
			metadata.addString("recruitment", global::haxe.root.Std.@string(((object) (this.recruitmentStatus) )));
			metadata.addInt("members", global::haxe.root.Lambda.count<object>(this.members, null));
			metadata.addInt("victoryPoints", this.victoryPoints);
			metadata.addInt("minLevel", this.minMemberLevel);
			metadata.addString("language", global::haxe.root.Std.@string(((global::model.Language) (this.language) )));
			return metadata;
		}
		
		
		/// <summary>
		/// Looks up the rankNames entry at the rank's enum index. The index is in range once
		/// validate has passed, since validate requires one entry per rank.
		/// </summary>
		public virtual int getRankName(global::model.component.guild.GuildRank rank){
			return ((int) (this.rankNames[((int) (global::haxe.root.Type.enumIndex(((object) (rank) ))) )]) );
		}
		
		
		/// <summary>
		/// Caches the POI progression and inventory components from the same entity after the base
		/// has set its own references. Methods that use these caches need this to have run.
		/// </summary>
		public override void initializeSiblingReferences(){
			base.initializeSiblingReferences();
			this.m_poiProgressionComponent = global::model.entity.ModelEntity.getComponentWithType<global::model.component.guild.GuildPOIProgressionComponent>(this.entity, typeof(global::model.component.guild.GuildPOIProgressionComponent));
			this.m_inventoryComponent = global::model.entity.ModelEntity.getComponentWithType<global::model.component.inventory.InventoryComponent>(this.entity, typeof(global::model.component.inventory.InventoryComponent));
		}
		
		
		/// <summary>
		/// Clears both cached sibling references after the base releases its own, so a released
		/// component no longer holds the other components.
		/// </summary>
		public override void releaseSiblingReferences(){
			base.releaseSiblingReferences();
			this.m_poiProgressionComponent = null;
			this.m_inventoryComponent = null;
		}
		
		
		/// <summary>
		/// Numeric setter for the four int fields. The incoming double is cast to int, so 12.9 is
		/// stored as 12; any other hash goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash) {
				case 1485478805:
				{
					this.victoryPoints = ((int) (value) );
					return value;
				}
				
				
				case 412715096:
				{
					this.minMemberLevel = ((int) (value) );
					return value;
				}
				
				
				case 2041837543:
				{
					this.maxApplications = ((int) (value) );
					return value;
				}
				
				
				case 583681232:
				{
					this.maxGuildSize = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field hash. Arrays and maps are cast to their typed forms, enums
		/// are converted from int (language is cast from the object directly), and unknown hashes
		/// go to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 232952912:
					{
						this.applicantInfo = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 351501288:
					{
						this.memberInfo = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1485478805:
					{
						this.victoryPoints = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 627732558:
					{
						this.joinRequests = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 443559129:
					{
						this.members = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 826424494:
					{
						this.recruitmentStatus = ((global::model.component.guild.GuildRecruitmentStatus) (((global::model.component.guild.GuildRecruitmentStatus) (global::haxe.lang.Runtime.toInt(value)) )) );
						return value;
					}
					
					
					case 1169352569:
					{
						this.icon = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 412715096:
					{
						this.minMemberLevel = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2050128841:
					{
						this.messageOfTheDay = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1595738364:
					{
						this.description = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2047967320:
					{
						this.language = ((global::model.Language) (((global::model.Language) (value) )) );
						return value;
					}
					
					
					case 668175516:
					{
						this.faction = ((global::model.Faction) (((global::model.Faction) (global::haxe.lang.Runtime.toInt(value)) )) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1067848782:
					{
						this.guildID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 453460563:
					{
						this.m_inventoryComponent = ((global::model.component.inventory.InventoryComponent) (value) );
						return value;
					}
					
					
					case 738125466:
					{
						this.m_poiProgressionComponent = ((global::model.component.guild.GuildPOIProgressionComponent) (value) );
						return value;
					}
					
					
					case 409074706:
					{
						this.currencyRewardMultipliers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1807262332:
					{
						// rankNames is cast element-wise to Array<int>, matching the int values
						// getRankName returns.
						this.rankNames = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1672421316:
					{
						this.costCreateHuman = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 328363439:
					{
						this.costCreateZombie = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2041837543:
					{
						this.maxApplications = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 583681232:
					{
						this.maxGuildSize = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by hash. Method hashes return a new Closure bound to this instance,
		/// and field hashes return the current value. Anything unmatched goes to the base, which
		/// applies throwErrors and isCheck.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 310402083:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083)) );
					}
					
					
					case 1910394:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394)) );
					}
					
					
					case 721876173:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getRankName", 721876173)) );
					}
					
					
					case 1712171557:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getMetadata", 1712171557)) );
					}
					
					
					case 1708252962:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_addRewards", 1708252962)) );
					}
					
					
					case 1302466034:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_updateData", 1302466034)) );
					}
					
					
					case 352041724:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_switchLeader", 352041724)) );
					}
					
					
					case 1509990131:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_demote", 1509990131)) );
					}
					
					
					case 833009025:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_promote", 833009025)) );
					}
					
					
					case 1929358819:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_remove", 1929358819)) );
					}
					
					
					case 1895588606:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_reject", 1895588606)) );
					}
					
					
					case 405475482:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_addXP", 405475482)) );
					}
					
					
					case 1282373400:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "processMessage", 1282373400)) );
					}
					
					
					case 1250277034:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onDelete", 1250277034)) );
					}
					
					
					case 1835612744:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onAwaken", 1835612744)) );
					}
					
					
					case 323490307:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "addRewards", 323490307)) );
					}
					
					
					case 2065187027:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "updateData", 2065187027)) );
					}
					
					
					case 848111645:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "switchLeader", 848111645)) );
					}
					
					
					case 1762040526:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "demoteMember", 1762040526)) );
					}
					
					
					case 241545850:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "promoteMember", 241545850)) );
					}
					
					
					case 1944288702:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "removeMember", 1944288702)) );
					}
					
					
					case 647592217:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "rejectMember", 647592217)) );
					}
					
					
					case 1020925787:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "addMember", 1020925787)) );
					}
					
					
					case 36626684:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onMemberApproval", 36626684)) );
					}
					
					
					case 474204505:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "addXP", 474204505)) );
					}
					
					
					case 1929218610:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "canAddPlayer", 1929218610)) );
					}
					
					
					case 1213095189:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "canRequestMembership", 1213095189)) );
					}
					
					
					case 1059986997:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadPlayerInfo", 1059986997)) );
					}
					
					
					case 1825355480:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "canPerformGuildAction", 1825355480)) );
					}
					
					
					case 528750228:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "checkRank", 528750228)) );
					}
					
					
					case 2001661276:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getMemberRank", 2001661276)) );
					}
					
					
					case 1012191080:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "setMemberRank", 1012191080)) );
					}
					
					
					case 353943131:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "processMessages", 353943131)) );
					}
					
					
					case 82038934:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "validate", 82038934)) );
					}
					
					
					// Field cases start here; the cases above are method closures.
					case 232952912:
					{
						return this.applicantInfo;
					}
					
					
					case 351501288:
					{
						return this.memberInfo;
					}
					
					
					case 1485478805:
					{
						return this.victoryPoints;
					}
					
					
					case 627732558:
					{
						return this.joinRequests;
					}
					
					
					case 443559129:
					{
						return this.members;
					}
					
					
					case 826424494:
					{
						return this.recruitmentStatus;
					}
					
					
					case 1169352569:
					{
						return this.icon;
					}
					
					
					case 412715096:
					{
						return this.minMemberLevel;
					}
					
					
					case 2050128841:
					{
						return this.messageOfTheDay;
					}
					
					
					case 1595738364:
					{
						return this.description;
					}
					
					
					case 2047967320:
					{
						return this.language;
					}
					
					
					case 668175516:
					{
						return this.faction;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1067848782:
					{
						return this.guildID;
					}
					
					
					case 453460563:
					{
						return this.m_inventoryComponent;
					}
					
					
					case 738125466:
					{
						return this.m_poiProgressionComponent;
					}
					
					
					case 409074706:
					{
						return this.currencyRewardMultipliers;
					}
					
					
					case 1807262332:
					{
						return this.rankNames;
					}
					
					
					case 1672421316:
					{
						return this.costCreateHuman;
					}
					
					
					case 328363439:
					{
						return this.costCreateZombie;
					}
					
					
					case 2041837543:
					{
						return this.maxApplications;
					}
					
					
					case 583681232:
					{
						return this.maxGuildSize;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the four int fields as doubles for numeric access; other hashes go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash) {
				case 1485478805:
				{
					return ((double) (this.victoryPoints) );
				}
				
				
				case 412715096:
				{
					return ((double) (this.minMemberLevel) );
				}
				
				
				case 2041837543:
				{
					return ((double) (this.maxApplications) );
				}
				
				
				case 583681232:
				{
					return ((double) (this.maxGuildSize) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic method dispatch by hash. Arguments are unpacked from dynargs by position, with
		/// ranks and statuses converted from int. Void methods break out and end with a null
		/// result, and value-returning methods return directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash) {
					// These inherited-override methods go through the runtime's slower generic
					// call path instead of a typed call here.
					case 1910394:
					case 310402083:
					case 1250277034:
					case 1712171557:
					case 1835612744:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 721876173:
					{
						return this.getRankName(((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ));
					}
					
					
					case 1708252962:
					{
						this._addRewards(((global::model.system.GuildRewardsReturn) (dynargs[0]) ));
						// Void cases break out of the switch and reach the final return, so a
						// dynamic caller gets null for them.
						break;
					}
					
					
					case 1302466034:
					{
						this._updateData(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), ((global::model.component.guild.GuildRecruitmentStatus) (((global::model.component.guild.GuildRecruitmentStatus) (global::haxe.lang.Runtime.toInt(dynargs[3])) )) ), ((global::model.db.GuildMessage) (dynargs[4]) ));
						break;
					}
					
					
					case 352041724:
					{
						this._switchLeader(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1509990131:
					{
						this._demote(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ));
						break;
					}
					
					
					case 833009025:
					{
						this._promote(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ));
						break;
					}
					
					
					case 1929358819:
					{
						this._remove(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1895588606:
					{
						this._reject(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 405475482:
					{
						// The writeLocked argument is converted from its dynamic form into a
						// nullable bool, so a missing value becomes null.
						this._addXP(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
						break;
					}
					
					
					case 1282373400:
					{
						this.processMessage(((global::model.db.GuildMessage) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 323490307:
					{
						this.addRewards(((global::model.system.GuildRewardsReturn) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 2065187027:
					{
						return this.updateData(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), ((global::model.component.guild.GuildRecruitmentStatus) (((global::model.component.guild.GuildRecruitmentStatus) (global::haxe.lang.Runtime.toInt(dynargs[3])) )) ), ((global::model.Language) (dynargs[4]) ));
					}
					
					
					case 848111645:
					{
						return this.switchLeader(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1762040526:
					{
						return this.demoteMember(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ));
					}
					
					
					case 241545850:
					{
						return this.promoteMember(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ));
					}
					
					
					case 1944288702:
					{
						return this.removeMember(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 647592217:
					{
						return this.rejectMember(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1020925787:
					{
						return this.addMember(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 36626684:
					{
						return this.onMemberApproval(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
					}
					
					
					case 474204505:
					{
						return this.addXP(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1929218610:
					{
						return this.canAddPlayer(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1213095189:
					{
						return this.canRequestMembership();
					}
					
					
					case 1059986997:
					{
						this.loadPlayerInfo(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 1825355480:
					{
						return this.canPerformGuildAction(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 528750228:
					{
						return this.checkRank(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					}
					
					
					case 2001661276:
					{
						return this.getMemberRank(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1012191080:
					{
						this.setMemberRank(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.guild.GuildRank) (((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ));
						break;
					}
					
					
					case 353943131:
					{
						this.processMessages(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			// Reached only by the void cases that break out of the switch.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr and then lets the base add its own. The names
		/// follow the same set the dynamic getters and setters handle.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("applicantInfo");
				baseArr.push("memberInfo");
				baseArr.push("victoryPoints");
				baseArr.push("joinRequests");
				baseArr.push("members");
				baseArr.push("recruitmentStatus");
				baseArr.push("icon");
				baseArr.push("minMemberLevel");
				baseArr.push("messageOfTheDay");
				baseArr.push("description");
				baseArr.push("language");
				baseArr.push("faction");
				baseArr.push("name");
				baseArr.push("guildID");
				baseArr.push("m_inventoryComponent");
				baseArr.push("m_poiProgressionComponent");
				baseArr.push("currencyRewardMultipliers");
				baseArr.push("rankNames");
				baseArr.push("costCreateHuman");
				baseArr.push("costCreateZombie");
				baseArr.push("maxApplications");
				baseArr.push("maxGuildSize");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
