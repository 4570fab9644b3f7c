/*
 * Tracks a guild's raid state on points of interest (POIs): at most one active raid, a map of
 * progression records keyed by generated raid ID, the highest unlocked difficulty per POI, and
 * last completion times per POI and difficulty. startRaid creates a record and makes it active.
 * recordProgression, addTimeExtension and cancelRaid change only that active record and require
 * its ID; clearRaid drops the active pointers but leaves the record in m_progression. While the
 * owning entity is locked, update runs cleanUpPOIs, which ends an expired or orphaned active raid
 * and prunes old inactive records. _upgrade_version migrates older saved field maps, onInit seeds
 * unlocked difficulties, onAwaken reattaches the active record by ID, and the __hx_ methods expose
 * fields and methods to the haxe runtime by name hash.
 */
using System;
using model.service;
using model.component.poi;
using model.entity;
using Type = System.Type;
using Uuid = utils.UUID;
using model.service.session;
using model.system;
using model.component.world;
namespace model.component.guild
{
	public class GuildPOIProgressionComponent : ModelComponent
	{
		/// <summary>
		/// Metadata object built in the static constructor; it holds one entry for the type and one
		/// for the fields.
		/// </summary>
		public static new object __meta__;
		/// <summary>
		/// Sibling GuildComponent on the same entity, cached by initializeSiblingReferences and set
		/// back to null by releaseSiblingReferences.
		/// </summary>
		public GuildComponent m_guildComponent;
		/// <summary>
		/// Retention window in minutes. cleanUpPOIs turns it into milliseconds (timeout * 60 *
		/// 1000) and drops inactive records whose start time is at least that far in the past.
		/// validate rejects any value below 1.
		/// </summary>
		public int timeout;
		/// <summary>
		/// Configured starting difficulty index per POI ID. onInit copies it into
		/// m_unlockedDifficultiesByPOI, and validate checks each index against that POI's raid
		/// list.
		/// </summary>
		public global::haxe.ds.StringMap<int> initialUnlockedRaidDifficulties;
		/// <summary>
		/// Key of the active raid's record in m_progression, or null when no raid is active.
		/// startRaid and cleanUpPOIs test it against null, and the mutating methods compare the
		/// caller's raid ID to it.
		/// </summary>
		public string activeRaidID;
		/// <summary>
		/// Only written through __hx_setField; a property-style read through __hx_getField returns
		/// m_activeProgress instead of this field.
		/// </summary>
		public GuildPOIProgression activeRaidProgress;
		/// <summary>
		/// The active raid's record, and the same object that is stored in m_progression under
		/// activeRaidID. Because both point to one object, changes made through this field show up
		/// in the map.
		/// </summary>
		public GuildPOIProgression m_activeProgress;
		/// <summary>
		/// Raid ID to GuildPOIProgression. Values are typed as object, so every reader casts them
		/// back.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_progression;
		/// <summary>
		/// POI ID to the highest unlocked difficulty index. A POI that is absent has nothing
		/// unlocked.
		/// </summary>
		public global::haxe.ds.StringMap<int> m_unlockedDifficultiesByPOI;
		/// <summary>
		/// Last completion time per POI and difficulty. The key is the POI ID, "%", then the
		/// difficulty, for example "p" with difficulty 2 gives "p%2".
		/// </summary>
		public global::haxe.ds.StringMap<double> m_lastCompletionTimeByPOI;
		
		/// <summary>
		/// Returns this component from an entity. It reads the entity's component type map first
		/// and falls back to getComponent_ when the type has no cached entry.
		/// </summary>
		public static global::model.component.guild.GuildPOIProgressionComponent getComponentFromEntity(global::model.entity.ModelEntity entity) {
			global::System.Type type = typeof(global::model.component.guild.GuildPOIProgressionComponent);
			if (entity.m_componentTypeMap.exists(type)) {
				return ((global::model.component.guild.GuildPOIProgressionComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) );
			}
			return ((global::model.component.guild.GuildPOIProgressionComponent) (entity.getComponent_<object>(type)) );
		}

		/// <summary>
		/// Builds an instance without running field setup. __hx_createEmpty uses it, and the fields
		/// are filled in afterwards by the caller.
		/// </summary>
		public GuildPOIProgressionComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		/// <summary>
		/// Normal constructor; it runs __hx_ctor_model_component_guild_GuildPOIProgressionComponent
		/// to set up the maps.
		/// </summary>
		public GuildPOIProgressionComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			GuildPOIProgressionComponent.__hx_ctor_model_component_guild_GuildPOIProgressionComponent(this);
		}
		
		/// <summary>
		/// Sets up a fresh instance after the base ModelComponent constructor. m_progression and
		/// m_lastCompletionTimeByPOI start as empty maps. m_unlockedDifficultiesByPOI stays null
		/// until onInit or deserialization assigns it, so the difficulty methods need one of those
		/// to have run first.
		/// </summary>
		public static void __hx_ctor_model_component_guild_GuildPOIProgressionComponent(GuildPOIProgressionComponent me)
		{
			unchecked 
			{
				me.m_activeProgress = default(GuildPOIProgression);
				ModelComponent.__hx_ctor_model_component_ModelComponent(me);
				me.activeRaidID = default(string);
				me.m_activeProgress = default(GuildPOIProgression);
				me.m_progression = new global::haxe.ds.StringMap<object>();
				me.m_unlockedDifficultiesByPOI = default(global::haxe.ds.StringMap<int>);
				me.m_lastCompletionTimeByPOI = new global::haxe.ds.StringMap<double>();
			}
		}
		
		/// <summary>
		/// Rewrites a saved field map from an older version in place. Each block runs when the
		/// saved version is below its number, so a version-0 save passes through all five steps in
		/// order, while a version-4 save runs only the last one. A later step reads what an earlier
		/// step wrote, so the blocks must stay in ascending order.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fields)
		{
			unchecked 
			{
				// Merges three parallel maps (raidIDs, progression with victory points, and
				// startTimes), each keyed the same way, into a single m_progression map of
				// GuildPOIProgression records. The old keys are removed.
				if (version < 1) {
					global::haxe.ds.StringMap<object> raidIDs = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"raidIDs"}))) ))) );
					fields.remove("raidIDs");
					global::haxe.ds.StringMap<int> progression = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"progression"}))) ))) );
					fields.remove("progression");
					global::haxe.ds.StringMap<double> startTimes = ((global::haxe.ds.StringMap<double>) (global::haxe.ds.StringMap<object>.__hx_cast<double>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"startTimes"}))) ))) );
					fields.remove("startTimes");
					// Notification data is optional in these saves. When it is absent it stays
					// null, and no record gets a raidNotificationData.
					global::haxe.ds.StringMap notificationData = default(global::haxe.ds.StringMap);
					if (fields.exists("raidNotificationData"))
					{
						notificationData = ((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"raidNotificationData"}))) );
						fields.remove("raidNotificationData");
					}
					
					global::haxe.ds.StringMap<object> newProgression = new global::haxe.ds.StringMap<object>();
					{
						// Loops over the keys of the victory-point map, so each key there needs a
						// matching entry in raidIDs and startTimes.
						object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(progression);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
						{
							string raidID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
							GuildPOIProgression newData = new GuildPOIProgression();
							newData.victoryPoints = progression.get(raidID).value;
							newData.poiID = global::haxe.lang.Runtime.toString(raidIDs.get(raidID).toDynamic());
							newData.startTime = startTimes.get(raidID).value;
							
							if (notificationData != default(global::haxe.ds.StringMap) && notificationData.exists(raidID))
							{
								RaidNotificationData notificationData2 = new RaidNotificationData();
								// Only the underwaySent flag is carried over into the new
								// RaidNotificationData.
								notificationData2.underwaySent = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(notificationData, "get", 5144726, new global::haxe.root.Array<object>(new object[]{raidID})), "underwaySent", 983130127, true));
								newData.raidNotificationData = notificationData2;
							}
							
							newProgression.set(raidID, newData);
						}
						
					}
					
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"m_progression", newProgression}));
				}
				
				// Replaces the activeRaids map (POI ID to raid ID) with the single raid that has
				// the most victory points. Starting from -1 means an entry with 0 points still
				// wins when it is alone. Because the test is strictly greater, the first entry met
				// keeps a tie. If there are no entries, both values are written as null.
				if (version < 2) {
					global::haxe.ds.StringMap<object> progression1 = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"m_progression"}))) ))) );
					global::haxe.ds.StringMap<object> activeRaids = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"activeRaids"}))) ))) );
					int maxVictoryPoints = - 1;
					string highestActiveRaidID = default(string);
					string highestActiveRaidPOI = default(string);
					{
						object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(activeRaids);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
						{
							string poiID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
							string raidID = global::haxe.lang.Runtime.toString(activeRaids.get(poiID).toDynamic());
							// A raid ID with no record reads as null and is skipped by the null
							// check.
							GuildPOIProgression data = ((GuildPOIProgression) (progression1.get(raidID).value) );
							if (data != default(GuildPOIProgression) && data.victoryPoints > maxVictoryPoints)
							{
								maxVictoryPoints = data.victoryPoints;
								highestActiveRaidID = raidID;
								highestActiveRaidPOI = poiID;
							}
							
						}
						
					}
					
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidID", highestActiveRaidID}));
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidPOI", highestActiveRaidPOI}));
					fields.remove("activeRaids");
				}
				
				// Resets every active-raid field and replaces m_progression with an empty map.
				// Whatever steps 1 and 2 built for a save below version 3 is therefore discarded.
				if (version < 3) {
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidID", default(string)}));
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidPOI", default(string)}));
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidTemplate", default(string)}));
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidExtensionMs", 0}));
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"activeRaidNumTimesExtended", 0}));
					global::haxe.ds.StringMap<object> newProgression1 = new global::haxe.ds.StringMap<object>();
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"m_progression", newProgression1}));
				}
				
				// Sets unlocked difficulties to index 2 for five fixed POIs. It replaces any
				// existing value, because the saved map is overwritten rather than merged.
				if (version < 4) {
					global::haxe.ds.StringMap<int> newUnlockedDifficulties = default(global::haxe.ds.StringMap<int>);
					global::haxe.ds.StringMap<int> initialUnlockedRaidDifficulties = new global::haxe.ds.StringMap<int>();
					initialUnlockedRaidDifficulties.set("poi_los_angeles", 2);
					initialUnlockedRaidDifficulties.set("poi_honolulu", 2);
					initialUnlockedRaidDifficulties.set("poi_buenos_aires", 2);
					initialUnlockedRaidDifficulties.set("poi_sydney", 2);
					initialUnlockedRaidDifficulties.set("poi_dubai", 2);
					newUnlockedDifficulties = initialUnlockedRaidDifficulties;
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"m_unlockedDifficultiesByPOI", newUnlockedDifficulties}));
				}
				
				// Writes each record's own key into its raidID. For the record whose key equals
				// activeRaidID, it also moves the flat extension fields into the record, then
				// deletes the flat fields. The activeRaidID field itself is kept.
				if (version < 5) {
					object raidID1 = global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"activeRaidID"}));
					{
						// For a save below version 3, this map is the empty one written in step 3,
						// so the loop does nothing.
						global::haxe.ds.StringMap<object> progression2 = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"m_progression"}))) ))) );
						object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(progression2);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
						{
							string raidID2 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
							GuildPOIProgression data = ((GuildPOIProgression) (progression2.get(raidID2).value) );
							data.raidID = raidID2;
							if (global::haxe.lang.Runtime.eq(raidID1, raidID2))
							{
								data.extensionMs = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"activeRaidExtensionMs"})));
								data.numTimesExtended = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"activeRaidNumTimesExtended"})));
							}
							
						}
						
					}
					
					fields.remove("activeRaidPOI");
					fields.remove("activeRaidTemplate");
					fields.remove("activeRaidExtensionMs");
					fields.remove("activeRaidNumTimesExtended");
				}
			}
		}
		
		
		/// <summary>
		/// Current save version. Data saved at 5 skips every step in _upgrade_version, so a new
		/// migration step needs this number raised to match it.
		/// </summary>
		public static new int ___deflatable_version()
		{
			unchecked 
			{
				return 5;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked 
			{
				return new GuildPOIProgressionComponent(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// The array argument is ignored; this always builds through the normal constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked 
			{
				return new GuildPOIProgressionComponent();
			}
		}
		
		
		/// <summary>
		/// Runs base initialisation first and returns its error message if it fails. It then builds
		/// a new m_unlockedDifficultiesByPOI holding a copy of the configured starting
		/// difficulties. Because it is a copy, unlockNextDifficulty changes this map and leaves the
		/// configured one untouched.
		/// </summary>
		public override Result onInit()
		{
			unchecked 
			{
				Result result = base.onInit();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(result.@params[0]);
						return Result.Error(message);
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
				this.m_unlockedDifficultiesByPOI = new global::haxe.ds.StringMap<int>();
				{
					object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(this.initialUnlockedRaidDifficulties);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
					{
						string poi = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
						int difficulty = this.initialUnlockedRaidDifficulties.get(poi).value;
						this.m_unlockedDifficultiesByPOI.set(poi, difficulty);
					}
					
				}
				
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// After base awakening, reattaches m_activeProgress from m_progression when activeRaidID
		/// is set. This keeps the two sharing one record object. A missing record, or a record
		/// whose own validate fails, makes awakening fail with that message.
		/// </summary>
		public override Result onAwaken()
		{
			unchecked 
			{
				Result result = base.onAwaken();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(result.@params[0]);
						return Result.Error(message);
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
				// With no active raid, m_activeProgress is left as it is and awakening succeeds.
				if (!(global::System.String.Equals(this.activeRaidID, default(string)))) {
					Result result1 = this.getRaidData(this.activeRaidID);
					if (( result1.index == 0 )){
						string message1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
						return Result.Error(message1);
					}
					else if (( result1.index == 1 )){
						GuildPOIProgression data = ((GuildPOIProgression) (result1.@params[0]) );
						this.m_activeProgress = data;
					}
					
					Result result2 = this.m_activeProgress.validate();
					switch (result2.index)
					{
						case 0:
						{
							string message2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
							return Result.Error(message2);
						}
						
						
						case 1:
						{
							break;
						}
						
					}
					
				}
				
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Checks the configuration. It returns null when valid, or the message for the first
		/// problem it finds. timeout must be at least 1. Each POI in
		/// initialUnlockedRaidDifficulties must resolve to a RaidPOIComponent singleton, and its
		/// starting index must fall within that component's raids array. For example, with 3 raids
		/// only indices 0 to 2 pass.
		/// </summary>
		public virtual string validate()
		{
			unchecked 
			{
				if (this.timeout < 1) {
					return "timeout must be greater than 0";
				}
				
				{
					object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(this.initialUnlockedRaidDifficulties);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
					{
						string poiID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
						global::haxe.lang.Null<int> unlockedDifficulty = this.initialUnlockedRaidDifficulties.get(poiID);
						Result result = ModelEntity.getSingletonComponent<object>(poiID, default(string), typeof(RaidPOIComponent));
						switch (result.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(result.@params[0]);
								return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn't get ", poiID), ": "), message);
							}
							
							
							case 1:
							{
								RaidPOIComponent raidPOIComponent = ((RaidPOIComponent) (result.@params[0]) );
								if ((unlockedDifficulty).value < 0 || (unlockedDifficulty).value >= raidPOIComponent.raids.length) {
									return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Raid ", poiID), " doesn\'t have difficulty "), global::haxe.lang.Runtime.toString(unlockedDifficulty.toDynamic()));
								}
								
								break;
							}
							
						}
						
					}
					
				}
				
				return default(string);
			}
		}
		
		
		/// <summary>
		/// Getter for the activeRaidProgress property. It returns m_activeProgress, not the
		/// activeRaidProgress field.
		/// </summary>
		public virtual GuildPOIProgression get_activeRaidProgress()
		{
			unchecked 
			{
				return this.m_activeProgress;
			}
		}
		
		
		/// <summary>
		/// Builds the same key as setLastCompletionTime. It returns 0.0 when nothing has been
		/// recorded for that POI and difficulty.
		/// </summary>
		public virtual double getLastCompletionTime(string poi, int difficulty)
		{
			unchecked 
			{
				string key = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, poi), "%"), global::haxe.lang.Runtime.toString(difficulty));
				if (this.m_lastCompletionTimeByPOI.exists(key)) {
					return this.m_lastCompletionTimeByPOI.get(key).value;
				}
				
				return 0.0;
			}
		}
		
		
		/// <summary>
		/// Stores under the key poi + "%" + difficulty and replaces any earlier time for that pair.
		/// </summary>
		public virtual void setLastCompletionTime(string poi, int difficulty, double time)
		{
			unchecked 
			{
				string key = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, poi), "%"), global::haxe.lang.Runtime.toString(difficulty));
				this.m_lastCompletionTimeByPOI.set(key, time);
			}
		}
		
		
		/// <summary>
		/// A POI's stored value is the highest unlocked index, so every difficulty at or below it
		/// counts as unlocked. With 2 stored, a query for 0, 1 or 2 returns true and 3 returns
		/// false. An unknown POI returns false.
		/// </summary>
		public virtual bool hasUnlockedDifficulty(string poi, int difficulty)
		{
			unchecked 
			{
				if (this.m_unlockedDifficultiesByPOI.exists(poi)) {
					return this.m_unlockedDifficultiesByPOI.get(poi).value >= difficulty;
				}
				
				return false;
			}
		}
		
		
		/// <summary>
		/// Returns -1 for a POI that has no entry, which is lower than any valid difficulty index.
		/// </summary>
		public virtual int getUnlockedDifficulty(string poi)
		{
			unchecked 
			{
				if (this.m_unlockedDifficultiesByPOI.exists(poi)) {
					return this.m_unlockedDifficultiesByPOI.get(poi).value;
				}
				
				return - 1;
			}
		}
		
		
		/// <summary>
		/// Increments the stored index, or unlocks index 0 for a POI that has no entry yet. Nothing
		/// here caps the value at the number of difficulties the POI actually has.
		/// </summary>
		public virtual void unlockNextDifficulty(string poi)
		{
			unchecked 
			{
				if (this.m_unlockedDifficultiesByPOI.exists(poi)) {
					global::haxe.lang.Null<int> difficulty = this.m_unlockedDifficultiesByPOI.get(poi);
					int newDifficulty = (difficulty).value + 1;
					this.m_unlockedDifficultiesByPOI.set(poi, newDifficulty);
				}
				else
				{
					this.m_unlockedDifficultiesByPOI.set(poi, 0);
				}
				
			}
		}
		
		
		/// <summary>
		/// Forgets the active raid. Its record stays in m_progression until cleanUpPOIs prunes it.
		/// </summary>
		public virtual void clearRaid()
		{
			unchecked 
			{
				this.activeRaidID = default(string);
				this.m_activeProgress = default(GuildPOIProgression);
			}
		}
		
		
		/// <summary>
		/// Refuses while a raid is active. Otherwise it generates a new raid ID, creates a record
		/// stamped with the current time, poiID and raidTemplate, zeroes the extension fields,
		/// stores the record, makes it active, and returns the new ID. The POI ID passed in is not
		/// checked against the unlocked difficulties here.
		/// </summary>
		public virtual Result startRaid(string poiID, string raidTemplate)
		{
			unchecked 
			{
				double now = utils.DateUtils.now();
				if (!(global::System.String.Equals(this.activeRaidID, default(string)))) {
					return Result.Error("Cannot start raid on this POI with a raid already active");
				}
				
				// activeRaidID is assigned before the collision check below runs.
				this.activeRaidID = Uuid.generate();
				if (this.m_progression.exists(this.activeRaidID)) {
					return Result.Error("New raid ID already existing in progression");
				}
				
				this.m_activeProgress = new GuildPOIProgression();
				this.m_activeProgress.raidID = this.activeRaidID;
				this.m_activeProgress.poiID = poiID;
				this.m_activeProgress.startTime = now;
				this.m_activeProgress.raidTemplate = raidTemplate;
				this.m_activeProgress.extensionMs = 0.0;
				this.m_activeProgress.numTimesExtended = 0;
				this.m_progression.set(this.activeRaidID, this.m_activeProgress);
				return Result.Success(this.activeRaidID);
			}
		}
		
		
		/// <summary>
		/// Works only for the active raid's ID. Amounts of zero or less succeed but leave the
		/// victory points unchanged.
		/// </summary>
		public virtual Result recordProgression(string raidID, int amount)
		{
			unchecked 
			{
				if (!(global::System.String.Equals(this.activeRaidID, raidID))) {
					return Result.Error(( ( ( "Invalid raid ID to record progression. activeRaidID=" + global::haxe.lang.Runtime.toString(this.activeRaidID) ) + " raidID=" ) + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				if (amount > 0) {
					this.m_activeProgress.victoryPoints += amount;
				}
				
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Works only for the active raid. It converts minutes to milliseconds and adds them to
		/// extensionMs, for example 15 minutes adds 900000. It also counts the extension.
		/// cleanUpPOIs adds extensionMs to the template duration when deciding whether the raid has
		/// expired.
		/// </summary>
		public virtual Result addTimeExtension(string raidID, int minutes)
		{
			unchecked 
			{
				if (!(global::System.String.Equals(this.activeRaidID, raidID))) {
					return Result.Error(( ( ( "Invalid raid ID to extend. activeRaidID=" + global::haxe.lang.Runtime.toString(this.activeRaidID) ) + " raidID=" ) + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				// The product is computed as an int inside unchecked, so a minutes value above
				// 35791 wraps around instead of throwing.
				this.m_activeProgress.extensionMs += minutes * 60 * 1000;
				this.m_activeProgress.numTimesExtended++;
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Works only for the active raid. It stamps who cancelled it and when on the shared
		/// record, then clears the active pointers. The cancelled record stays in m_progression and
		/// stays readable by ID until it is pruned.
		/// </summary>
		public virtual Result cancelRaid(string cancelledBy, string raidID)
		{
			unchecked 
			{
				if (!(global::System.String.Equals(this.activeRaidID, raidID))) {
					return Result.Error(( ( ( "Invalid raid ID to cancel. activeRaidID=" + global::haxe.lang.Runtime.toString(this.activeRaidID) ) + " raidID=" ) + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				this.m_activeProgress.cancelledBy = cancelledBy;
				this.m_activeProgress.cancelledTime = utils.DateUtils.now();
				this.clearRaid();
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// True for any raid with a stored record, whether it is active, cancelled or finished, as
		/// long as it has not been pruned.
		/// </summary>
		public virtual bool hasProgression(string raidID)
		{
			unchecked 
			{
				return this.m_progression.exists(raidID);
			}
		}
		
		
		/// <summary>
		/// Returns 0 for an unknown raid ID, which cannot be told apart from a raid that scored no
		/// points.
		/// </summary>
		public virtual int getVictoryPoints(string raidID)
		{
			unchecked 
			{
				if (this.m_progression.exists(raidID)) {
					return ((GuildPOIProgression) (this.m_progression.get(raidID).value) ).victoryPoints;
				}
				
				return 0;
			}
		}
		
		
		/// <summary>
		/// This getter and the next three return an error for an unknown raid ID; otherwise they
		/// return one field of the stored record.
		/// </summary>
		public virtual Result getRaidTemplate(string raidID)
		{
			unchecked 
			{
				if (!(this.m_progression.exists(raidID))) {
					return Result.Error(( "Cannot call getRaidTemplate, no progression with raidID: " + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				return Result.Success(((GuildPOIProgression) (this.m_progression.get(raidID).value) ).raidTemplate);
			}
		}
		
		
		public virtual Result getStartTime(string raidID)
		{
			unchecked 
			{
				if (!(this.m_progression.exists(raidID))) {
					return Result.Error(( "Cannot call getStartTime, no progression with raidID: " + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				// The double start time is boxed to object so it can be carried in the Result.
				return Result.Success(((object) (((GuildPOIProgression) (this.m_progression.get(raidID).value) ).startTime) ));
			}
		}
		
		
		public virtual Result getRaidNotificationData(string raidID)
		{
			unchecked 
			{
				if (!(this.m_progression.exists(raidID))) {
					return Result.Error(( "Cannot call getRaidNotificationData, no progression with raidID: " + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				return Result.Success(((GuildPOIProgression) (this.m_progression.get(raidID).value) ).raidNotificationData);
			}
		}
		
		
		public virtual Result getPOI(string raidID)
		{
			unchecked 
			{
				if (!(this.m_progression.exists(raidID))) {
					return Result.Error(( "Cannot call getPOI, no progression with raidID: " + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				return Result.Success(((GuildPOIProgression) (this.m_progression.get(raidID).value) ).poiID);
			}
		}
		
		
		/// <summary>
		/// Runs cleanup only when the owning entity is locked; otherwise it reports success through
		/// __return straight away. The callback passed to cleanUpPOIs wraps __return.
		/// </summary>
		public virtual void update(global::haxe.lang.Function __return)
		{
			unchecked 
			{
				if (((ModelEntity) (this.entity) ).isLocked()) {
					this.cleanUpPOIs(new GuildPOIProgressionComponent_update_394__Fun(__return));
				}
				else
				{
					__return.__hx_invoke1_o(0.0, Nothing.Success);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reports through __return, called with 0.0 and a Result. If the world is not loaded it
		/// succeeds without changing anything. Otherwise it loads the world's WorldComponent. An
		/// active raid whose POI is no longer in the world is cleared. An active raid whose
		/// template duration plus extensions has run out is also cleared. Every path that reaches
		/// the end then prunes records other than the active one whose start time is at least
		/// timeout minutes old.
		/// </summary>
		public virtual void cleanUpPOIs(global::haxe.lang.Function __return)
		{
			unchecked 
			{
				ISessionService sessionService = ((ISessionService) (model.service.ServiceLocator.getService<object>(typeof(ISessionService))) );
				if (!(sessionService.isWorldLoaded())) {
					__return.__hx_invoke1_o(0.0, Nothing.Success);
					return ;
				}
				
				double time = utils.DateUtils.now();
				ModelEntity worldEntity = default(ModelEntity);
				// Creates the WorldSystem singleton if it does not exist yet. Nothing later in
				// this method reads it.
				if (WorldSystem.m_instance == null) {
					WorldSystem.m_instance = new WorldSystem();
				}
				
				Result result = ((ISessionService) (model.service.ServiceLocator.getService<object>(typeof(ISessionService))) ).getWorld();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(0.0, Result.Error(message));
						return ;
					}
					
					
					case 1:
					{
						ModelEntity world = ((ModelEntity) (result.@params[0]) );
						worldEntity = world;
						break;
					}
					
					
					default:
					{
						return ;
					}
					
				}
				
				// Fetches the world's WorldComponent, using the same
				// cached-type-map-then-getComponent_ lookup as getComponentFromEntity.
				WorldComponent wc = default(WorldComponent);
				Type componentType = typeof(WorldComponent);
				if (worldEntity.m_componentTypeMap.exists(componentType))
				{
					wc = ((WorldComponent) (((object) (((ModelComponent) (worldEntity.m_componentTypeMap.get(componentType).value) )) )) );
				}
				else
				{
					wc = ((WorldComponent) (worldEntity.getComponent_<object>(componentType)) );
				}
				
				if (this.m_activeProgress != default(GuildPOIProgression)) {
					bool hasRaidPOI = false;
					Result result2 = wc.hasEntityInstanceID(this.m_activeProgress.poiID);
					if (( result2.index == 0 )){
						string message1 = global::haxe.lang.Runtime.toString(result2.@params[0]);
						__return.__hx_invoke1_o(0.0, Result.Error(message1));
						return ;
					}
					else if (( result2.index == 1 )){
						bool hasPOI = global::haxe.lang.Runtime.toBool(result2.@params[0]);
						hasRaidPOI = hasPOI;
						if (hasRaidPOI)
						{
							// The fetched POI entity is not used; only an error from the lookup
							// matters, and it aborts the cleanup.
							Result result1 = wc.getEntityByInstanceID(this.m_activeProgress.poiID);
							switch (result1.index)
							{
								case 0:
								{
									string message2 = global::haxe.lang.Runtime.toString(result1.@params[0]);
									__return.__hx_invoke1_o(0.0, Result.Error(message2));
									return ;
								}
								
								
								case 1:
								{
									break;
								}
								
								
								default:
								{
									return ;
								}
								
							}
							
							RaidComponent raid = default(RaidComponent);
							// The raid template names a singleton entity whose RaidComponent
							// supplies the duration in minutes.
							Result result3 = ModelEntity.getSingletonComponent<object>(this.m_activeProgress.raidTemplate, default(string), typeof(RaidComponent));
							if (( result3.index == 0 )){
								string message3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
								__return.__hx_invoke1_o(0.0, Result.Error(message3));
								return ;
							}
							else if (( result3.index == 1 )){
								RaidComponent raidComponent = ((RaidComponent) (result3.@params[0]) );
								raid = raidComponent;
							}
							else {
								return ;
							}
							
							double raidStartTime = this.m_activeProgress.startTime;
							// Duration in minutes converted to milliseconds, plus extensions. For
							// example, 30 minutes with one 15-minute extension gives 1800000 +
							// 900000 = 2700000 ms. A raid started at T is cleared once now reaches
							// T + 2700000.
							double raidDuration = raid.duration * 60 * 1000 + this.m_activeProgress.extensionMs;
							if (raidStartTime + raidDuration <= time) {
								this.clearRaid();
							}
							
							// Keys are collected first and removed in a second loop, so the map is
							// not changed while its keys are being iterated. If the raid was just
							// cleared above, activeRaidID is null, so the expired record can be
							// pruned in this same pass if it is old enough.
							global::haxe.root.Array<object> toRemove = new global::haxe.root.Array<object>(new object[]{});
							// For example, a timeout of 60 gives 3600000 ms, so inactive records
							// started at least an hour ago are dropped.
							double sleepMS = this.timeout * 60 * 1000;
							{
								object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_progression);
								while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
								{
									string raidID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
									if (!(global::System.String.Equals(raidID, this.activeRaidID))) {
										GuildPOIProgression data = ((GuildPOIProgression) (this.m_progression.get(raidID).value) );
										if (data.startTime + sleepMS <= time) {
											toRemove.push(raidID);
										}
										
									}
									
								}
								
							}
							
							int index = 0;
							while (( index < toRemove.length )) {
								string raidID1 = global::haxe.lang.Runtime.toString(toRemove[index]);
								index++;
								this.m_progression.remove(raidID1);
							}
							
							__return.__hx_invoke1_o(0.0, Nothing.Success);
							return ;
						}
						
						// Reached when the active raid's POI is no longer an entity in the world.
						// The raid is cleared without checking its duration, and then the same
						// pruning runs.
						this.clearRaid();
						global::haxe.root.Array<object> toRemove1 = new global::haxe.root.Array<object>(new object[]{});
						double sleepMS1 = this.timeout * 60 * 1000;
						{
							object keys1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_progression);
							while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys1, "hasNext", 407283053, default(global::haxe.root.Array))))
							{
								string raidID2 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys1, "next", 1224901875, default(global::haxe.root.Array)));
								if (!(global::System.String.Equals(raidID2, this.activeRaidID))) {
									GuildPOIProgression data1 = ((GuildPOIProgression) (this.m_progression.get(raidID2).value) );
									if (data1.startTime + sleepMS1 <= time) {
										toRemove1.push(raidID2);
									}
									
								}
								
							}
							
						}
						
						int index1 = 0;
						while (( index1 < toRemove1.length )) {
							string raidID3 = global::haxe.lang.Runtime.toString(toRemove1[index1]);
							index1++;
							this.m_progression.remove(raidID3);
						}
						
						__return.__hx_invoke1_o(0.0, Nothing.Success);
						return ;
					}
					
				}
				else
				{
					// No active raid: only the pruning runs. Because activeRaidID is null here, no
					// record is exempt from it.
					global::haxe.root.Array<object> toRemove2 = new global::haxe.root.Array<object>(new object[]{});
					double sleepMS2 = this.timeout * 60 * 1000;
					{
						object keys2 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_progression);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys2, "hasNext", 407283053, default(global::haxe.root.Array))))
						{
							string raidID4 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys2, "next", 1224901875, default(global::haxe.root.Array)));
							if (!(global::System.String.Equals(raidID4, this.activeRaidID))) {
								GuildPOIProgression data2 = ((GuildPOIProgression) (this.m_progression.get(raidID4).value) );
								if (data2.startTime + sleepMS2 <= time) {
									toRemove2.push(raidID4);
								}
								
							}
							
						}
						
					}
					
					int index2 = 0;
					while (( index2 < toRemove2.length )) {
						string raidID5 = global::haxe.lang.Runtime.toString(toRemove2[index2]);
						index2++;
						this.m_progression.remove(raidID5);
					}
					
					__return.__hx_invoke1_o(0.0, Nothing.Success);
					return ;
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns a new array of every stored raid ID, including the active one and any cancelled
		/// or finished ones not yet pruned.
		/// </summary>
		public global::haxe.root.Array<object> getRaidIDs()
		{
			unchecked 
			{
				global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
				{
					object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_progression);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
					{
						string raidID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
						result.push(raidID);
					}
					
				}
				
				return result;
			}
		}
		
		
		/// <summary>
		/// Lists the POIs that have any unlocked difficulty. Order follows the map's key iteration.
		/// </summary>
		public global::haxe.root.Array<object> getUnlockedPOIs()
		{
			unchecked 
			{
				global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
				{
					object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(this.m_unlockedDifficultiesByPOI);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
					{
						string poiID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
						result.push(poiID);
					}
					
				}
				
				return result;
			}
		}
		
		
		/// <summary>
		/// Returns null when no raid is active or when the active raid is on a different POI.
		/// </summary>
		public virtual string getActiveRaidIDForPOI(string poiID)
		{
			unchecked 
			{
				if (( this.m_activeProgress != default(GuildPOIProgression) && global::System.String.Equals(this.m_activeProgress.poiID, poiID) )) {
					return this.m_activeProgress.raidID;
				}
				
				return default(string);
			}
		}
		
		
		/// <summary>
		/// When the active raid is on this POI, returns the lookup of its template singleton
		/// entity. Otherwise it returns Success with a null entity rather than an error.
		/// </summary>
		public virtual Result getActiveRaidForPOI(string poiID)
		{
			unchecked 
			{
				if (( this.m_activeProgress != default(GuildPOIProgression) && global::System.String.Equals(this.m_activeProgress.poiID, poiID) )) {
					return ModelEntity.getSingleton(this.m_activeProgress.raidTemplate, default(string));
				}
				
				return Result.Success(default(ModelEntity));
			}
		}
		
		
		/// <summary>
		/// onAwaken uses this to restore m_activeProgress. It returns the stored record itself, so
		/// changes made to the returned object change the stored state.
		/// </summary>
		public virtual Result getRaidData(string raidID)
		{
			unchecked 
			{
				if (!(this.m_progression.exists(raidID))) {
					return Result.Error(( "Cannot call getRaidData, no progression with raidID: " + global::haxe.lang.Runtime.toString(raidID) ));
				}
				
				return Result.Success(((GuildPOIProgression) (this.m_progression.get(raidID).value) ));
			}
		}
		
		
		/// <summary>
		/// After the base setup, caches the GuildComponent on the same entity, using the
		/// cached-type-map-then-getComponent_ lookup.
		/// </summary>
		public override void initializeSiblingReferences()
		{
			unchecked 
			{
				base.initializeSiblingReferences();
				ModelEntity owner = ((ModelEntity) (this.entity) );
				Type componentType = typeof(GuildComponent);
				GuildComponent gc = default(GuildComponent);
				if (owner.m_componentTypeMap.exists(componentType))
				{
					gc = ((GuildComponent) (((object) (((ModelComponent) (owner.m_componentTypeMap.get(componentType).value) )) )) );
				}
				else
				{
					gc = ((GuildComponent) (owner.getComponent_<object>(componentType)) );
				}
				
				this.m_guildComponent = gc;
			}
		}
		
		
		public override void releaseSiblingReferences()
		{
			unchecked 
			{
				base.releaseSiblingReferences();
				this.m_guildComponent = default(GuildComponent);
			}
		}
		
		
		/// <summary>
		/// Numeric reflection setter. For timeout it casts the double to int, which truncates, so
		/// 2.9 becomes 2. Any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1492589217:
					{
						this.timeout = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection setter, dispatched by the field-name hash. Map fields are cast to their typed
		/// StringMap form, and unknown hashes go to the base class. Both m_activeProgress and
		/// activeRaidProgress can be set here independently of each other.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1911918626:
					{
						this.m_lastCompletionTimeByPOI = ((global::haxe.ds.StringMap<double>) (global::haxe.ds.StringMap<object>.__hx_cast<double>(((global::haxe.ds.StringMap) (@value) ))) );
						return @value;
					}
					
					
					case 1984569509:
					{
						this.m_unlockedDifficultiesByPOI = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (@value) ))) );
						return @value;
					}
					
					
					case 2138209833:
					{
						this.m_progression = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (@value) ))) );
						return @value;
					}
					
					
					case 929363557:
					{
						this.m_activeProgress = ((GuildPOIProgression) (@value) );
						return @value;
					}
					
					
					case 1112634877:
					{
						this.activeRaidProgress = ((GuildPOIProgression) (@value) );
						return @value;
					}
					
					
					case 341589515:
					{
						this.activeRaidID = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1844929194:
					{
						this.initialUnlockedRaidDifficulties = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (@value) ))) );
						return @value;
					}
					
					
					case 1492589217:
					{
						this.timeout = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					
					case 1898875740:
					{
						this.m_guildComponent = ((GuildComponent) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter. Method hashes return a Closure bound to this instance, and field
		/// hashes return the stored value. Anything not listed goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 310402083:
					{
						return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					
					case 1910394:
					{
						return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
					}
					
					
					case 483654474:
					{
						return new global::haxe.lang.Closure(this, "getRaidData", 483654474);
					}
					
					
					case 883044615:
					{
						return new global::haxe.lang.Closure(this, "getActiveRaidForPOI", 883044615);
					}
					
					
					case 1320307874:
					{
						return new global::haxe.lang.Closure(this, "getActiveRaidIDForPOI", 1320307874);
					}
					
					
					case 1346771746:
					{
						return new global::haxe.lang.Closure(this, "getUnlockedPOIs", 1346771746);
					}
					
					
					case 1408386872:
					{
						return new global::haxe.lang.Closure(this, "getRaidIDs", 1408386872);
					}
					
					
					case 1733731853:
					{
						return new global::haxe.lang.Closure(this, "cleanUpPOIs", 1733731853);
					}
					
					
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 589593236:
					{
						return new global::haxe.lang.Closure(this, "getPOI", 589593236);
					}
					
					
					case 1133027285:
					{
						return new global::haxe.lang.Closure(this, "getRaidNotificationData", 1133027285);
					}
					
					
					case 356966937:
					{
						return new global::haxe.lang.Closure(this, "getStartTime", 356966937);
					}
					
					
					case 155295066:
					{
						return new global::haxe.lang.Closure(this, "getRaidTemplate", 155295066);
					}
					
					
					case 1118520607:
					{
						return new global::haxe.lang.Closure(this, "getVictoryPoints", 1118520607);
					}
					
					
					case 1476240129:
					{
						return new global::haxe.lang.Closure(this, "hasProgression", 1476240129);
					}
					
					
					case 982427620:
					{
						return new global::haxe.lang.Closure(this, "cancelRaid", 982427620);
					}
					
					
					case 1424235217:
					{
						return new global::haxe.lang.Closure(this, "addTimeExtension", 1424235217);
					}
					
					
					case 1982748970:
					{
						return new global::haxe.lang.Closure(this, "recordProgression", 1982748970);
					}
					
					
					case 77054668:
					{
						return new global::haxe.lang.Closure(this, "startRaid", 77054668);
					}
					
					
					case 1063596407:
					{
						return new global::haxe.lang.Closure(this, "clearRaid", 1063596407);
					}
					
					
					case 416197362:
					{
						return new global::haxe.lang.Closure(this, "unlockNextDifficulty", 416197362);
					}
					
					
					case 588886644:
					{
						return new global::haxe.lang.Closure(this, "getUnlockedDifficulty", 588886644);
					}
					
					
					case 908423736:
					{
						return new global::haxe.lang.Closure(this, "hasUnlockedDifficulty", 908423736);
					}
					
					
					case 1666357889:
					{
						return new global::haxe.lang.Closure(this, "setLastCompletionTime", 1666357889);
					}
					
					
					case 256494709:
					{
						return new global::haxe.lang.Closure(this, "getLastCompletionTime", 256494709);
					}
					
					
					case 468053830:
					{
						return new global::haxe.lang.Closure(this, "get_activeRaidProgress", 468053830);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 1835612744:
					{
						return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 1749369807:
					{
						return new global::haxe.lang.Closure(this, "onInit", 1749369807);
					}
					
					
					case 1911918626:
					{
						return this.m_lastCompletionTimeByPOI;
					}
					
					
					case 1984569509:
					{
						return this.m_unlockedDifficultiesByPOI;
					}
					
					
					case 2138209833:
					{
						return this.m_progression;
					}
					
					
					case 929363557:
					{
						return this.m_activeProgress;
					}
					
					
					case 1112634877:
					{
						// With handleProperties set, the read goes through get_activeRaidProgress
						// and so returns m_activeProgress; without it, the raw field is returned.
						if (handleProperties)
						{
							return this.get_activeRaidProgress();
						}
						else
						{
							return this.activeRaidProgress;
						}
					}
					
					
					case 341589515:
					{
						return this.activeRaidID;
					}
					
					
					case 1844929194:
					{
						return this.initialUnlockedRaidDifficulties;
					}
					
					
					case 1492589217:
					{
						return this.timeout;
					}
					
					
					case 1898875740:
					{
						return this.m_guildComponent;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reflection getter; only timeout is handled here, widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1492589217:
					{
						return ((double) (this.timeout) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by its name hash. Arguments are converted from dynargs by position.
		/// Methods that return nothing break out of the switch, and the final return then yields
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					// These four lifecycle methods are routed through slowCallField instead of a
					// direct call.
					case 1910394:
					case 310402083:
					case 1749369807:
					case 1835612744:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 483654474:
					{
						return this.getRaidData(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 883044615:
					{
						return this.getActiveRaidForPOI(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1320307874:
					{
						return this.getActiveRaidIDForPOI(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1346771746:
					{
						return this.getUnlockedPOIs();
					}
					
					
					case 1408386872:
					{
						return this.getRaidIDs();
					}
					
					
					case 1733731853:
					{
						this.cleanUpPOIs(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 117802505:
					{
						this.update(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 589593236:
					{
						return this.getPOI(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1133027285:
					{
						return this.getRaidNotificationData(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 356966937:
					{
						return this.getStartTime(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 155295066:
					{
						return this.getRaidTemplate(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1118520607:
					{
						return this.getVictoryPoints(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1476240129:
					{
						return this.hasProgression(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 982427620:
					{
						return this.cancelRaid(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1424235217:
					{
						return this.addTimeExtension(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 1982748970:
					{
						return this.recordProgression(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 77054668:
					{
						return this.startRaid(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1063596407:
					{
						this.clearRaid();
						break;
					}
					
					
					case 416197362:
					{
						this.unlockNextDifficulty(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 588886644:
					{
						return this.getUnlockedDifficulty(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 908423736:
					{
						return this.hasUnlockedDifficulty(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 1666357889:
					{
						this.setLastCompletionTime(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]));
						break;
					}
					
					
					case 256494709:
					{
						return this.getLastCompletionTime(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 468053830:
					{
						return this.get_activeRaidProgress();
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
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field names, then lets the base class add its own. Callers receive
		/// both sets in one array.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("m_lastCompletionTimeByPOI");
				baseArr.push("m_unlockedDifficultiesByPOI");
				baseArr.push("m_progression");
				baseArr.push("m_activeProgress");
				baseArr.push("activeRaidProgress");
				baseArr.push("activeRaidID");
				baseArr.push("initialUnlockedRaidDifficulties");
				baseArr.push("timeout");
				baseArr.push("m_guildComponent");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		/// <summary>
		/// Builds __meta__: a type entry, plus field entries for m_activeProgress, timeout,
		/// initialUnlockedRaidDifficulties and m_guildComponent, keyed by the same hashes the
		/// reflection methods use.
		/// </summary>
		static GuildPOIProgressionComponent()
		{
			unchecked 
			{
				object typeMeta = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{5})}, new int[0], new double[0]);
				object fieldsMeta = default(object);
				object guildComponentMeta = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
				object timeoutMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
				object initialDifficultiesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
				object activeProgressMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
				fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{929363557, 1492589217, 1844929194, 1898875740}, new object[]{activeProgressMeta, timeoutMeta, initialDifficultiesMeta, guildComponentMeta}, new int[0], new double[0]);
				GuildPOIProgressionComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{typeMeta, fieldsMeta}, new int[0], new double[0]);
			}
		}
	}
}
