/*
 * Keeps a player's progress on points of interest (POIs). It holds four kinds of state: a map from
 * POI ID to accumulated victory points plus a reward-collected flag, a map from POI ID to guild
 * raid participation with a queue of pending raid rewards, one history record per mission, and a
 * time-ordered list of recent victory point gains. addProgression raises a POI's total, and
 * recordVictoryPointsHistory logs each gain, trims entries older than
 * VICTORY_POINT_ACCUMULATE_DAYS days and feeds the DailyAccumulator; getMetadata later reports
 * both the rolling sum and the accumulator totals. Raid rewards are queued by addGuildRaidReward,
 * read from the front by the getNextGuildRaidReward methods and removed by
 * setGuildRaidRewardCollected. Saved data carries a version number, and _upgrade_version rewrites
 * older raw field maps into the current field layout.
 */
namespace model.component.poiprogression {
	public class POIProgressionComponent : ModelComponent {
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses this constructor, so any field that is
		/// not supplied afterwards stays unassigned.
		/// </summary>
		public POIProgressionComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Runs the full initialisation, so both POI maps and all three history fields exist before
		/// the instance is used.
		/// </summary>
		public POIProgressionComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression.POIProgressionComponent.__hx_ctor_model_component_poiprogression_POIProgressionComponent(this);
			}
		}
		/// <summary>
		/// Sets the class metadata object and the two constants when the class is first used.
		/// </summary>
		static POIProgressionComponent() {
			unchecked {
				#line 26 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression.POIProgressionComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{4})}, new int[]{}, new double[]{}))), ((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject(new int[]{11179059}, new object[]{((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{})))}, new int[]{}, new double[]{})))}, new int[]{}, new double[]{});
				global::model.component.poiprogression.POIProgressionComponent.VICTORY_POINT_HISTORY_LIMIT = 7;
				// Seven days is the window for trimming and summing the victory point history: 7 ×
				// 24 × 60 × 60 × 1000 = 604,800,000 ms. The same day count is passed to the
				// DailyAccumulator.
				global::model.component.poiprogression.POIProgressionComponent.VICTORY_POINT_ACCUMULATE_DAYS = 7;
			}
		}
		/// <summary>
		/// The base component is initialised first. Then resetAllProgression creates m_progression
		/// and m_guildRaidsByPOI, and the mission history, victory point history and accumulator
		/// start empty.
		/// </summary>
		public static void __hx_ctor_model_component_poiprogression_POIProgressionComponent(global::model.component.poiprogression.POIProgressionComponent __temp_me588) {
			unchecked {
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me588);
				#line 20 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Reusing resetAllProgression means construction and a full reset create the two
				// POI maps in the same way.
				__temp_me588.resetAllProgression();
				#line 22 "src/model/component/poiprogression/POIProgressionComponent.hx"
				__temp_me588.missionHistory = new haxe.ds.StringMap<object>();
				#line 24 "src/model/component/poiprogression/POIProgressionComponent.hx"
				__temp_me588.victoryPointHistory = new haxe.root.Array<object>(new object[]{});
				#line 25 "src/model/component/poiprogression/POIProgressionComponent.hx"
				__temp_me588.victoryPointAccumulator = new global::utils.DailyAccumulator();
			}
		}
		
		/// <summary>
		/// Migrates the raw field map of data saved at an older version. Each block runs when
		/// version is below its threshold, so data at version 0 passes through all four steps in
		/// order and data at version 4 passes through none.
		/// </summary>
		public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fields) {
			unchecked {
				#line 28 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Version 1 introduced POIProgression records. For example, an old "progression"
				// map {"poiA": 12} becomes m_progression {"poiA": {victoryPoints 12,
				// rewardCollected false}}.
				if (( version < 1 )) {
					#line 29 "src/model/component/poiprogression/POIProgressionComponent.hx"
					// In the old layout each POI mapped to a plain int of victory points, held
					// under the key "progression".
					haxe.ds.StringMap<int> progression = ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (haxe.lang.Runtime.callField(((object) (fields) ), "get", 5144726, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"progression"})) )))) )) );
					#line 30 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.ds.StringMap<object> m_progression = new haxe.ds.StringMap<object>();
					#line 31 "src/model/component/poiprogression/POIProgressionComponent.hx"
					{
						#line 31 "src/model/component/poiprogression/POIProgressionComponent.hx"
						object __temp_iterator252 = new haxe.ds._StringMap.StringMapKeyIterator<int>(progression);
						#line 31 "src/model/component/poiprogression/POIProgressionComponent.hx"
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(__temp_iterator252, "hasNext", 407283053, null))) {
							#line 31 "src/model/component/poiprogression/POIProgressionComponent.hx"
							string key = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(__temp_iterator252, "next", 1224901875, null));
							#line 32 "src/model/component/poiprogression/POIProgressionComponent.hx"
							global::model.component.poiprogression._POIProgressionComponent.POIProgression poiProgression = new global::model.component.poiprogression._POIProgressionComponent.POIProgression();
							#line 33 "src/model/component/poiprogression/POIProgressionComponent.hx"
							poiProgression.victoryPoints = progression.@get(key).value;
							#line 34 "src/model/component/poiprogression/POIProgressionComponent.hx"
							// Old data had no collected flag, so every migrated POI starts with
							// its reward not collected.
							poiProgression.rewardCollected = false;
							#line 35 "src/model/component/poiprogression/POIProgressionComponent.hx"
							m_progression.@set(key, ((object) (poiProgression) ));
						}
					}
					#line 38 "src/model/component/poiprogression/POIProgressionComponent.hx"
					// The old key is removed before the new one is set, so the map does not keep
					// both layouts.
					fields.@remove("progression");
					#line 39 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.lang.Runtime.callField(((object) (fields) ), "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"m_progression", m_progression})) ));
				}
				#line 42 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Version 2 changed guild raids from a POI-ID-to-raid-ID string map to
				// GuildRaidInfo objects, each built with the stored raid ID.
				if (( version < 2 )) {
					#line 43 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.ds.StringMap<object> guildRaids = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (haxe.lang.Runtime.callField(((object) (fields) ), "get", 5144726, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"guildRaids"})) )))) )) );
					#line 44 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.ds.StringMap<object> m_guildRaidsByPOI = new haxe.ds.StringMap<object>();
					#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
					{
						#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
						object __temp_iterator253 = new haxe.ds._StringMap.StringMapKeyIterator<object>(guildRaids);
						#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(__temp_iterator253, "hasNext", 407283053, null))) {
							#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
							string key1 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(__temp_iterator253, "next", 1224901875, null));
							#line 46 "src/model/component/poiprogression/POIProgressionComponent.hx"
							// The old value is turned into a string and passed to the
							// GuildRaidInfo constructor.
							global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo raidInfo = new global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo(haxe.lang.Runtime.toString(guildRaids.@get(key1).toDynamic()));
							#line 47 "src/model/component/poiprogression/POIProgressionComponent.hx"
							m_guildRaidsByPOI.@set(key1, ((object) (raidInfo) ));
						}
					}
					#line 49 "src/model/component/poiprogression/POIProgressionComponent.hx"
					fields.@remove("guildRaids");
					#line 50 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.lang.Runtime.callField(((object) (fields) ), "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"m_guildRaidsByPOI", m_guildRaidsByPOI})) ));
				}
				#line 52 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Version 3 drops "privateEventStartTimes" and stores nothing in its place.
				if (( version < 3 )) {
					#line 53 "src/model/component/poiprogression/POIProgressionComponent.hx"
					fields.@remove("privateEventStartTimes");
				}
				#line 56 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Replaces m_guildRaidsByPOI with an empty map whatever it held. For data older
				// than version 4, raid entries are therefore discarded, including any converted in
				// the version 2 step.
				if (( version < 4 )) {
					#line 57 "src/model/component/poiprogression/POIProgressionComponent.hx"
					object guildRaidsByPOI = new haxe.ds.StringMap<object>();
					#line 58 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.lang.Runtime.callField(((object) (fields) ), "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"m_guildRaidsByPOI", guildRaidsByPOI})) ));
				}
			}
		}
		
		/// <summary>
		/// Current saved-data version. It is kept equal to the highest threshold in
		/// _upgrade_version (4), so data saved now skips every migration step.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				#line 21 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return 4;
			}
		}
		
		/// <summary>
		/// Returns an instance built with the empty constructor, so none of its fields are set.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return new global::model.component.poiprogression.POIProgressionComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Ignores arr and returns a fully initialised instance.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return new global::model.component.poiprogression.POIProgressionComponent();
			}
		}
		
		
		/// <summary>
		/// Replaces both POI maps, which clears victory points, collected flags, raid participation
		/// and queued raid rewards for every POI. Mission history, victory point history and the
		/// accumulator are left unchanged.
		/// </summary>
		public virtual void resetAllProgression() {
			unchecked {
				#line 63 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.m_progression = new haxe.ds.StringMap<object>();
				#line 64 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.m_guildRaidsByPOI = new haxe.ds.StringMap<object>();
			}
		}
		
		
		/// <summary>
		/// Collects the keys of m_progression in the order the map iterator yields them. It returns
		/// an empty array when no POI has progression.
		/// </summary>
		public virtual haxe.root.Array<object> getPOIsWithProgression() {
			unchecked {
				#line 67 "src/model/component/poiprogression/POIProgressionComponent.hx"
				haxe.root.Array<object> toReturn = new haxe.root.Array<object>(new object[]{});
				#line 68 "src/model/component/poiprogression/POIProgressionComponent.hx"
				{
					#line 68 "src/model/component/poiprogression/POIProgressionComponent.hx"
					object __temp_iterator254 = new haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_progression);
					#line 68 "src/model/component/poiprogression/POIProgressionComponent.hx"
					while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(__temp_iterator254, "hasNext", 407283053, null))) {
						#line 68 "src/model/component/poiprogression/POIProgressionComponent.hx"
						string id = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(__temp_iterator254, "next", 1224901875, null));
						#line 69 "src/model/component/poiprogression/POIProgressionComponent.hx"
						toReturn.push(id);
					}
				}
				#line 72 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return toReturn;
			}
		}
		
		
		public virtual bool hasProgression(string poiID) {
			unchecked {
				#line 76 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return this.m_progression.exists(poiID);
			}
		}
		
		
		/// <summary>
		/// Returns 0 for an unknown POI. A missing entry and an entry holding 0 therefore look the
		/// same; hasProgression tells them apart.
		/// </summary>
		public virtual int getVictoryPoints(string poiID) {
			unchecked {
				#line 80 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (this.m_progression.exists(poiID)) {
					#line 81 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return ((global::model.component.poiprogression._POIProgressionComponent.POIProgression) (this.m_progression.@get(poiID).value) ).victoryPoints;
				}
				else {
					#line 82 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return 0;
				}
			}
		}
		
		
		/// <summary>
		/// Reads the entry without checking that it exists, so callers check hasProgression first.
		/// </summary>
		public virtual bool getRewardCollected(string poiID) {
			unchecked {
				#line 86 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return ((global::model.component.poiprogression._POIProgressionComponent.POIProgression) (this.m_progression.@get(poiID).value) ).rewardCollected;
			}
		}
		
		
		/// <summary>
		/// Overwrites any earlier record for the same missionID, so only the latest attempt is
		/// kept. The record holds the success flag, the current time from DateUtils.now and mapSeed
		/// stored as a double.
		/// </summary>
		public virtual void recordMissionHistory(string missionID, bool missionSuccess, int mapSeed) {
			unchecked {
				#line 90 "src/model/component/poiprogression/POIProgressionComponent.hx"
				object missionField = default(object);
				#line 91 "src/model/component/poiprogression/POIProgressionComponent.hx"
				double now = global::utils.DateUtils.now();
				#line 93 "src/model/component/poiprogression/POIProgressionComponent.hx"
				missionField = new haxe.lang.DynamicObject(new int[]{771680748}, new object[]{missionSuccess}, new int[]{570691766, 964357914}, new double[]{now, ((double) (mapSeed) )});
				#line 101 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.missionHistory.@set(missionID, missionField);
			}
		}
		
		
		/// <summary>
		/// Returns the stored record as a dynamic value.
		/// </summary>
		public object getMissionHistory(string missionID) {
			unchecked {
				#line 104 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return this.missionHistory.@get(missionID).toDynamic();
			}
		}
		
		
		/// <summary>
		/// Trims expired entries first, then appends the new one. For example, with now =
		/// 1,000,000,000 ms, earliestTime = 1,000,000,000 − 604,800,000 = 395,200,000, and leading
		/// entries with completionTime below that are removed.
		/// </summary>
		public virtual void recordVictoryPointsHistory(int victoryPoints) {
			unchecked {
				#line 110 "src/model/component/poiprogression/POIProgressionComponent.hx"
				double now = global::utils.DateUtils.now();
				#line 111 "src/model/component/poiprogression/POIProgressionComponent.hx"
				double earliestTime = ( now - ( ( 1000.0 * 60.0 ) * 60.0 * 24.0 * global::model.component.poiprogression.POIProgressionComponent.VICTORY_POINT_ACCUMULATE_DAYS ) );
				#line 112 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// The loop stops at the first entry that is not expired. This relies on the list
				// being in time order, which holds because each entry is appended with the current
				// time. The comparison is strict, so an entry exactly at earliestTime is kept.
				while (((  ( this.victoryPointHistory.length > 0 )  ) && (  (  (  (  (global::haxe.lang.Runtime.compare(((double) (haxe.lang.Runtime.getField_f(this.victoryPointHistory[0], "completionTime", 682066249, true)) ), earliestTime)) < 0 )  ) )  ))) {
					#line 113 "src/model/component/poiprogression/POIProgressionComponent.hx"
					this.victoryPointHistory.shift();
				}
				#line 116 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// The record has fields completionTime (now) and victoryPoints;
				// getVictoryPointsHistory reads both of them.
				this.victoryPointHistory.push(new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{682066249, 1485478805}, new double[]{now, ( (double) (victoryPoints) )}));
				#line 117 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Also adds the amount to the daily accumulator over the same seven-day span, so
				// getMetadata can report its totals.
				this.victoryPointAccumulator.addAmount(now, victoryPoints, global::model.component.poiprogression.POIProgressionComponent.VICTORY_POINT_ACCUMULATE_DAYS);
			}
		}
		
		
		/// <summary>
		/// Sums the points of entries newer than seven days, measured from the current time.
		/// Entries can age out between calls even though nothing trims them here. For example, with
		/// entries at now − 8 days (5 points) and now − 1 day (3 points), the result is 3.
		/// </summary>
		public virtual int getVictoryPointsHistory() {
			unchecked {
				#line 121 "src/model/component/poiprogression/POIProgressionComponent.hx"
				double now = global::utils.DateUtils.now();
				#line 122 "src/model/component/poiprogression/POIProgressionComponent.hx"
				double earliestTime = ( now - ( ( 1000.0 * 60.0 ) * 60.0 * 24.0 * global::model.component.poiprogression.POIProgressionComponent.VICTORY_POINT_ACCUMULATE_DAYS ) );
				#line 123 "src/model/component/poiprogression/POIProgressionComponent.hx"
				int totalVictoryPoints = 0;
				#line 124 "src/model/component/poiprogression/POIProgressionComponent.hx"
				{
					#line 124 "src/model/component/poiprogression/POIProgressionComponent.hx"
					int _g = 0;
					#line 124 "src/model/component/poiprogression/POIProgressionComponent.hx"
					haxe.root.Array<object> _g1 = this.victoryPointHistory;
					#line 124 "src/model/component/poiprogression/POIProgressionComponent.hx"
					while (( _g < _g1.length )) {
						#line 124 "src/model/component/poiprogression/POIProgressionComponent.hx"
						object victory = _g1[_g];
						#line 124 "src/model/component/poiprogression/POIProgressionComponent.hx"
						++ _g;
						#line 125 "src/model/component/poiprogression/POIProgressionComponent.hx"
						// The comparison is strict, so an entry exactly at earliestTime is not
						// counted, although the trim loop keeps it.
						if (( global::haxe.lang.Runtime.compare(((double) (haxe.lang.Runtime.getField_f(victory, "completionTime", 682066249, true)) ), earliestTime) > 0 )) {
							#line 126 "src/model/component/poiprogression/POIProgressionComponent.hx"
							// The stored value is read back as a double and cast to int before it
							// is added.
							totalVictoryPoints += ((int) (((double) (haxe.lang.Runtime.getField_f(victory, "victoryPoints", 1485478805, true)) )) );
						}
					}
				}
				#line 128 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return totalVictoryPoints;
			}
		}
		
		
		/// <summary>
		/// Rejects negative amounts with an error Result. Zero is accepted and still creates an
		/// entry for a new POI, so hasProgression becomes true. For example, an entry at 5 with
		/// amount 3 returns Success(8).
		/// </summary>
		public virtual global::model.Result addProgression(string poiID, int amount) {
			unchecked {
				#line 131 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (( amount < 0 )) {
					#line 131 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return global::model.Result.Error("AddProgression cannot add an amount < 0");
				}
				#line 132 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression._POIProgressionComponent.POIProgression progressionIncrease = default(global::model.component.poiprogression._POIProgressionComponent.POIProgression);
				#line 133 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (this.m_progression.exists(poiID)) {
					#line 134 "src/model/component/poiprogression/POIProgressionComponent.hx"
					progressionIncrease = ((global::model.component.poiprogression._POIProgressionComponent.POIProgression) (this.m_progression.@get(poiID).value) );
				}
				else {
					#line 136 "src/model/component/poiprogression/POIProgressionComponent.hx"
					// A new POI gets a fresh POIProgression, which is stored in the map before the
					// increment below.
					progressionIncrease = new global::model.component.poiprogression._POIProgressionComponent.POIProgression();
					#line 137 "src/model/component/poiprogression/POIProgressionComponent.hx"
					this.m_progression.@set(poiID, ((object) (progressionIncrease) ));
				}
				#line 139 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression._POIProgressionComponent.POIProgression _this = progressionIncrease;
				#line 139 "src/model/component/poiprogression/POIProgressionComponent.hx"
				_this.victoryPoints = ( _this.victoryPoints + amount );
				#line 140 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// The Result carries the POI's new running total, not the amount that was added.
				return global::model.Result.Success(((object) (progressionIncrease.victoryPoints) ));
			}
		}
		
		
		/// <summary>
		/// Sets the flag without checking that the entry exists, so the POI must already have
		/// progression.
		/// </summary>
		public virtual void setRewardCollected(string poiID) {
			unchecked {
				#line 143 "src/model/component/poiprogression/POIProgressionComponent.hx"
				((global::model.component.poiprogression._POIProgressionComponent.POIProgression) (this.m_progression.@get(poiID).value) ).rewardCollected = true;
			}
		}
		
		
		/// <summary>
		/// Fails when the POI has no progression entry, even if a guild raid entry exists for it.
		/// Otherwise it removes both the progression and any raid entry for that POI.
		/// </summary>
		public virtual global::model.Result resetProgression(string poiID) {
			unchecked {
				#line 146 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (! (this.m_progression.exists(poiID)) ) {
					#line 147 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("ResetProgression: No POI progression found for: ", poiID));
				}
				#line 150 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.m_progression.@remove(poiID);
				#line 152 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (this.m_guildRaidsByPOI.exists(poiID)) {
					#line 153 "src/model/component/poiprogression/POIProgressionComponent.hx"
					this.m_guildRaidsByPOI.@remove(poiID);
				}
				#line 156 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Mission history and victory point history keep their records for this POI.
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Collects the keys of m_guildRaidsByPOI. It returns an empty array when there has been no
		/// raid participation.
		/// </summary>
		public virtual haxe.root.Array<object> getPOIsWithGuildRaidParticipation() {
			unchecked {
				#line 159 "src/model/component/poiprogression/POIProgressionComponent.hx"
				haxe.root.Array<object> toReturn = new haxe.root.Array<object>(new object[]{});
				#line 160 "src/model/component/poiprogression/POIProgressionComponent.hx"
				{
					#line 160 "src/model/component/poiprogression/POIProgressionComponent.hx"
					object __temp_iterator255 = new haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_guildRaidsByPOI);
					#line 160 "src/model/component/poiprogression/POIProgressionComponent.hx"
					while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(__temp_iterator255, "hasNext", 407283053, null))) {
						#line 160 "src/model/component/poiprogression/POIProgressionComponent.hx"
						string id = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(__temp_iterator255, "next", 1224901875, null));
						#line 161 "src/model/component/poiprogression/POIProgressionComponent.hx"
						toReturn.push(id);
					}
				}
				#line 165 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return toReturn;
			}
		}
		
		
		public virtual bool hasParticipatedInGuildRaid(string poiID) {
			unchecked {
				#line 169 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return this.m_guildRaidsByPOI.exists(poiID);
			}
		}
		
		
		/// <summary>
		/// Reads the entry without checking that it exists; hasParticipatedInGuildRaid tells
		/// whether one exists.
		/// </summary>
		public virtual string getLastParticipatedGuildRaidID(string poiID) {
			unchecked {
				#line 173 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) ).lastParticipatedRaidID;
			}
		}
		
		
		/// <summary>
		/// If the POI already has an entry, only the last raid ID changes, so its queued rewards
		/// are kept. Otherwise a new GuildRaidInfo is created from raidID.
		/// </summary>
		public virtual void addGuildRaidParticipation(string poiID, string raidID) {
			unchecked {
				#line 178 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (this.m_guildRaidsByPOI.exists(poiID)) {
					#line 180 "src/model/component/poiprogression/POIProgressionComponent.hx"
					global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo guildRaidInfo = ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) );
					#line 181 "src/model/component/poiprogression/POIProgressionComponent.hx"
					guildRaidInfo.lastParticipatedRaidID = raidID;
				}
				else {
					#line 183 "src/model/component/poiprogression/POIProgressionComponent.hx"
					global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo raidInfo = new global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo(raidID);
					#line 184 "src/model/component/poiprogression/POIProgressionComponent.hx"
					this.m_guildRaidsByPOI.@set(poiID, ((object) (raidInfo) ));
				}
			}
		}
		
		
		/// <summary>
		/// If the POI has no entry, one is created with raidID as its last raid. If an entry
		/// already exists, raidID is not used and the stored last raid ID stays as it was.
		/// </summary>
		public virtual void addGuildRaidReward(string poiID, string raidID, string raidTemplate, int rank) {
			unchecked {
				#line 189 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (! (this.m_guildRaidsByPOI.exists(poiID)) ) {
					#line 190 "src/model/component/poiprogression/POIProgressionComponent.hx"
					this.addGuildRaidParticipation(poiID, raidID);
				}
				#line 193 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo raidInfo = ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) );
				#line 194 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression._POIProgressionComponent.GuildRaidReward reward = new global::model.component.poiprogression._POIProgressionComponent.GuildRaidReward(raidTemplate, rank);
				#line 195 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// Rewards are appended at the end and read from index 0, so they are handed out
				// first in, first out.
				raidInfo.rewards.push(reward);
			}
		}
		
		
		/// <summary>
		/// Returns false when the POI has no raid entry, and true only when at least one reward is
		/// queued.
		/// </summary>
		public virtual bool hasGuildRaidReward(string poiID) {
			unchecked {
				#line 198 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (! (this.m_guildRaidsByPOI.exists(poiID)) ) {
					#line 199 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return false;
				}
				#line 201 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo raidInfo = ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) );
				#line 202 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return ( raidInfo.rewards.length > 0 );
			}
		}
		
		
		/// <summary>
		/// Reads the front reward without checking, so callers check hasGuildRaidReward first.
		/// </summary>
		public virtual string getNextGuildRaidRewardTemplate(string poiID) {
			unchecked {
				#line 206 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidReward) (((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) ).rewards[0]) ).raidTemplate;
			}
		}
		
		
		/// <summary>
		/// Returns the rank of the same front reward that getNextGuildRaidRewardTemplate describes.
		/// </summary>
		public virtual int getNextGuildRaidRewardRank(string poiID) {
			unchecked {
				#line 210 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidReward) (((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) ).rewards[0]) ).rank;
			}
		}
		
		
		/// <summary>
		/// Removes the front reward. For example, a queue [A rank 1, B rank 3] becomes [B rank 3],
		/// and the getNext methods then return B.
		/// </summary>
		public virtual global::model.Result setGuildRaidRewardCollected(string poiID) {
			unchecked {
				#line 214 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (! (this.hasGuildRaidReward(poiID)) ) {
					#line 215 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("setGuildRaidRewardCollected failed: no guild info for poiID: ", poiID));
				}
				#line 218 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo raidInfo = ((global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo) (this.m_guildRaidsByPOI.@get(poiID).value) );
				#line 219 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (( raidInfo.rewards.length == 0 )) {
					#line 220 "src/model/component/poiprogression/POIProgressionComponent.hx"
					return global::model.Result.Error("setGuildRaidRewardCollected failed: no reward to collect");
				}
				#line 223 "src/model/component/poiprogression/POIProgressionComponent.hx"
				// slice(1) builds a new array without the first element, and it replaces the old
				// one on raidInfo.
				raidInfo.rewards = raidInfo.rewards.slice(1, default(global::haxe.lang.Null<int>));
				#line 225 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Writes the rolling seven-day victory point sum under "victoryPoints". The accumulator
		/// then records its totals for the same day count under "victoryPointsD7". Returns the
		/// metadata object that was passed in.
		/// </summary>
		public override global::model.db.Metadata getMetadata(global::model.db.Metadata metadata) {
			unchecked {
				#line 228 "src/model/component/poiprogression/POIProgressionComponent.hx"
				metadata.addInt("victoryPoints", this.getVictoryPointsHistory());
				#line 229 "src/model/component/poiprogression/POIProgressionComponent.hx"
				double now = global::utils.DateUtils.now();
				#line 230 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.victoryPointAccumulator.recordTotals(now, global::model.component.poiprogression.POIProgressionComponent.VICTORY_POINT_ACCUMULATE_DAYS, "victoryPointsD7", metadata);
				#line 232 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return metadata;
			}
		}
		
		
		/// <summary>
		/// The base class runs first. The owner's component type map is the direct lookup, and
		/// getComponent_ is the fallback when PlayerComponent is not in that map. The component
		/// must already belong to an entity.
		/// </summary>
		public override void initializeSiblingReferences() {
			unchecked {
				#line 236 "src/model/component/poiprogression/POIProgressionComponent.hx"
				base.initializeSiblingReferences();
				#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.entity.ModelEntity owner = this.entity;
				#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::System.Type componentType = typeof(global::model.component.player.PlayerComponent);
				#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
				global::model.component.player.PlayerComponent player = default(global::model.component.player.PlayerComponent);
				#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
				if (owner.m_componentTypeMap.exists(componentType)) {
					#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
					player = ((global::model.component.player.PlayerComponent) (((object) (((global::model.component.ModelComponent) (owner.m_componentTypeMap.@get(componentType).value) )) )) );
				}
				else {
					#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
					player = ((global::model.component.player.PlayerComponent) (owner.getComponent_<object>(componentType)) );
				}
				#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.m_player = player;
			}
		}
		
		
		/// <summary>
		/// Clears m_player after the base release, so it stays null until sibling references are
		/// initialised again.
		/// </summary>
		public override void releaseSiblingReferences() {
			unchecked {
				#line 240 "src/model/component/poiprogression/POIProgressionComponent.hx"
				base.releaseSiblingReferences();
				#line 241 "src/model/component/poiprogression/POIProgressionComponent.hx"
				this.m_player = default(global::model.component.player.PlayerComponent);
			}
		}
		
		
		/// <summary>
		/// Dispatches on the hash of the field name. Each case must match its hash in __hx_getField
		/// and a name in __hx_getFields. Map and array values are cast to their typed forms, and
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2138209833:
					{
						#line 30 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.m_progression = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
						#line 30 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return value;
					}
					
					
					case 1272356811:
					{
						#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.m_guildRaidsByPOI = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
						#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return value;
					}
					
					
					case 119897704:
					{
						#line 22 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.missionHistory = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
						#line 22 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return value;
					}
					
					
					case 308477398:
					{
						#line 24 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.victoryPointHistory = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						#line 24 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return value;
					}
					
					
					case 710245064:
					{
						#line 25 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.victoryPointAccumulator = ((global::utils.DailyAccumulator) (value) );
						#line 25 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return value;
					}
					
					
					case 11179059:
					{
						#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.m_player = ((global::model.component.player.PlayerComponent) (value) );
						#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return value;
					}
					
					
					default:
					{
						#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance, and field names return the stored
		/// value. Unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 310402083:
					{
						#line 240 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					
					case 1910394:
					{
						#line 236 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
					}
					
					
					case 1712171557:
					{
						#line 228 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getMetadata", 1712171557);
					}
					
					
					case 358595775:
					{
						#line 214 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "setGuildRaidRewardCollected", 358595775);
					}
					
					
					case 883703951:
					{
						#line 210 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getNextGuildRaidRewardRank", 883703951);
					}
					
					
					case 1361479837:
					{
						#line 206 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getNextGuildRaidRewardTemplate", 1361479837);
					}
					
					
					case 88804786:
					{
						#line 198 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "hasGuildRaidReward", 88804786);
					}
					
					
					case 1637389003:
					{
						#line 189 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "addGuildRaidReward", 1637389003);
					}
					
					
					case 698373797:
					{
						#line 178 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "addGuildRaidParticipation", 698373797);
					}
					
					
					case 1673865446:
					{
						#line 173 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getLastParticipatedGuildRaidID", 1673865446);
					}
					
					
					case 454855576:
					{
						#line 169 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "hasParticipatedInGuildRaid", 454855576);
					}
					
					
					case 503821449:
					{
						#line 159 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getPOIsWithGuildRaidParticipation", 503821449);
					}
					
					
					case 149549740:
					{
						#line 146 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "resetProgression", 149549740);
					}
					
					
					case 821128600:
					{
						#line 143 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "setRewardCollected", 821128600);
					}
					
					
					case 2085250970:
					{
						#line 131 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "addProgression", 2085250970);
					}
					
					
					case 1881901557:
					{
						#line 121 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getVictoryPointsHistory", 1881901557);
					}
					
					
					case 107970416:
					{
						#line 110 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "recordVictoryPointsHistory", 107970416);
					}
					
					
					case 2040081822:
					{
						#line 104 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getMissionHistory", 2040081822);
					}
					
					
					case 311395545:
					{
						#line 90 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "recordMissionHistory", 311395545);
					}
					
					
					case 1413626660:
					{
						#line 86 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getRewardCollected", 1413626660);
					}
					
					
					case 1118520607:
					{
						#line 80 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getVictoryPoints", 1118520607);
					}
					
					
					case 1476240129:
					{
						#line 76 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "hasProgression", 1476240129);
					}
					
					
					case 588134198:
					{
						#line 67 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "getPOIsWithProgression", 588134198);
					}
					
					
					case 1332447945:
					{
						#line 63 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return new haxe.lang.Closure(this, "resetAllProgression", 1332447945);
					}
					
					
					case 11179059:
					{
						#line 237 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.m_player;
					}
					
					
					case 710245064:
					{
						#line 25 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.victoryPointAccumulator;
					}
					
					
					case 308477398:
					{
						#line 24 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.victoryPointHistory;
					}
					
					
					case 119897704:
					{
						#line 22 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.missionHistory;
					}
					
					
					case 1272356811:
					{
						#line 45 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.m_guildRaidsByPOI;
					}
					
					
					case 2138209833:
					{
						#line 30 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.m_progression;
					}
					
					
					default:
					{
						#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Converts the dynamic arguments to each method's parameter types. Methods with no result
		/// break out and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					// These three hashes are initializeSiblingReferences, releaseSiblingReferences
					// and getMetadata (see __hx_getField). They go through the runtime's slow call
					// path.
					case 1910394:
					case 310402083:
					case 1712171557:
					{
						#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 358595775:
					{
						#line 214 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.setGuildRaidRewardCollected(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 883703951:
					{
						#line 210 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getNextGuildRaidRewardRank(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1361479837:
					{
						#line 206 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getNextGuildRaidRewardTemplate(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 88804786:
					{
						#line 198 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.hasGuildRaidReward(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1637389003:
					{
						#line 189 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.addGuildRaidReward(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1]), haxe.lang.Runtime.toString(dynargs[2]), ((int) (haxe.lang.Runtime.toInt(dynargs[3])) ));
						break;
					}
					
					
					case 698373797:
					{
						#line 178 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.addGuildRaidParticipation(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1673865446:
					{
						#line 173 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getLastParticipatedGuildRaidID(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 454855576:
					{
						#line 169 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.hasParticipatedInGuildRaid(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 503821449:
					{
						#line 159 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getPOIsWithGuildRaidParticipation();
					}
					
					
					case 149549740:
					{
						#line 146 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.resetProgression(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 821128600:
					{
						#line 143 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.setRewardCollected(haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 2085250970:
					{
						#line 131 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.addProgression(haxe.lang.Runtime.toString(dynargs[0]), ((int) (haxe.lang.Runtime.toInt(dynargs[1])) ));
					}
					
					
					case 1881901557:
					{
						#line 121 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getVictoryPointsHistory();
					}
					
					
					case 107970416:
					{
						#line 110 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.recordVictoryPointsHistory(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 2040081822:
					{
						#line 104 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getMissionHistory(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 311395545:
					{
						#line 90 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.recordMissionHistory(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toBool(dynargs[1]), ((int) (haxe.lang.Runtime.toInt(dynargs[2])) ));
						break;
					}
					
					
					case 1413626660:
					{
						#line 86 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getRewardCollected(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1118520607:
					{
						#line 80 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getVictoryPoints(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1476240129:
					{
						#line 76 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.hasProgression(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 588134198:
					{
						#line 67 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return this.getPOIsWithProgression();
					}
					
					
					case 1332447945:
					{
						#line 63 "src/model/component/poiprogression/POIProgressionComponent.hx"
						this.resetAllProgression();
						break;
					}
					
					
					default:
					{
						#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own. The names must match
		/// the cases in __hx_setField and __hx_getField.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				baseArr.push("m_player");
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				baseArr.push("victoryPointAccumulator");
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				baseArr.push("victoryPointHistory");
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				baseArr.push("missionHistory");
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				baseArr.push("m_guildRaidsByPOI");
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				baseArr.push("m_progression");
				#line 19 "src/model/component/poiprogression/POIProgressionComponent.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Set to 7 in the static constructor.
		/// </summary>
		public static int VICTORY_POINT_HISTORY_LIMIT;
		
		public static int VICTORY_POINT_ACCUMULATE_DAYS;
		
		/// <summary>
		/// POI ID to POIProgression, which holds victory points and the reward-collected flag.
		/// </summary>
		public haxe.ds.StringMap<object> m_progression;
		
		/// <summary>
		/// POI ID to GuildRaidInfo, which holds the last raid ID and the queue of unclaimed raid
		/// rewards.
		/// </summary>
		public haxe.ds.StringMap<object> m_guildRaidsByPOI;
		
		/// <summary>
		/// Mission ID to the latest record written by recordMissionHistory.
		/// </summary>
		public haxe.ds.StringMap<object> missionHistory;
		
		/// <summary>
		/// Victory point gains, oldest first, each with completionTime and victoryPoints. It is
		/// trimmed only inside recordVictoryPointsHistory.
		/// </summary>
		public haxe.root.Array<object> victoryPointHistory;
		
		public global::utils.DailyAccumulator victoryPointAccumulator;
		
		/// <summary>
		/// Set by initializeSiblingReferences and cleared by releaseSiblingReferences.
		/// </summary>
		public global::model.component.player.PlayerComponent m_player;
	}
}
