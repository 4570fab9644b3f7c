/*
 * Models a contested point of interest for the Human and Zombie factions. It holds one mission
 * list per faction, rank-banded rewards, a NotYetOpen/Open/Closed lifecycle, and per-faction
 * tallies of victory points and attacks. activatePOI opens it, and addVictoryPoints accumulates
 * scores only while it is open. deactivatePOI picks the owning faction from those scores, closes
 * the POI and dispatches an end event through the shared signaler. validate and the static
 * validateMissions check configuration by loading each mission's MissionComponent, and the
 * requirement checks fetch a player and pass when any of the faction's missions passes. The __hx_*
 * members expose fields and methods by name hash for the haxe runtime's dynamic access.
 */
namespace model.component.poi {
	/// <summary>
	/// Component attached to a POI entity; it also provides missions through IMissionProvider, with
	/// getAvailableMissions and the faction-specific getters reading the same two mission arrays.
	/// </summary>
	public class POIComponent : ModelComponent, haxe.lang.IHxObject, IMissionProvider {
		
		/// <summary>
		/// Builds an instance without running any field initialisation, so signaler, the score
		/// arrays and state stay unset until assigned; __hx_createEmpty uses this path so stored
		/// field values can be filled in afterwards.
		/// </summary>
		public POIComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal construction path: every default (empty score arrays, NotYetOpen state, a fresh
		/// signaler) comes from the static init routine called below, not from field initialisers.
		/// </summary>
		public POIComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 8 "src/model/component/poi/POIComponent.hx"
				// Runs the shared init routine on this instance; subclasses and the runtime can
				// call that same static routine to get identical defaults.
				model.component.poi.POIComponent.__hx_ctor_model_component_poi_POIComponent(((model.component.poi.POIComponent) (this) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Runtime metadata table for the class, assigned once in the static constructor and keyed
		/// by hashed names; nothing in this class reads it directly.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Art asset path for a generic POI beacon, assigned in the static constructor; as a static
		/// it is shared by every POIComponent.
		/// </summary>
		public static string DEFAULT_BEACON;
		static POIComponent() {
			unchecked {
				#line 8 "src/model/component/poi/POIComponent.hx"
				// The nested DynamicObjects mirror per-field annotations as hash-keyed entries;
				// edit them only together with the field list, since the keys must match the
				// hashes used in __hx_setField and __hx_getField.
				model.component.poi.POIComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{87879893, 733865508, 832655789, 963729769, 1568753030, 1938574846}, new object[]{new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
				#line 9 "src/model/component/poi/POIComponent.hx"
				model.component.poi.POIComponent.DEFAULT_BEACON = "art/3d/env/poi/poi_generic";
			}
			#line default
		}
		
		
		/// <summary>
		/// Initialises a freshly allocated instance: the base component init first, then this
		/// class's defaults, so anything the base sets up exists before these fields are written.
		/// </summary>
		public static void __hx_ctor_model_component_poi_POIComponent(model.component.poi.POIComponent __temp_me579) {
			unchecked {
				#line 8 "src/model/component/poi/POIComponent.hx"
				// Must run before the assignments below; ModelComponent's own state (such as the
				// entity reference used by activatePOI) comes from this call.
				model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me579);
				#line 34 "src/model/component/poi/POIComponent.hx"
				{
					#line 34 "src/model/component/poi/POIComponent.hx"
					#line 34 "src/model/component/poi/POIComponent.hx"
					// Each instance gets its own signaler with itself as the origin; activatePOI
					// and deactivatePOI dispatch POIEvent values on it, so listeners subscribe per
					// POI.
					__temp_me579.signaler = ((hsl.Signaler<object>) (new hsl.DirectSignaler<object>(((object) (__temp_me579) ), default(haxe.lang.Null<bool>))) );
				}
				#line 40 "src/model/component/poi/POIComponent.hx"
				// Indexed by a faction's enum index rather than by position; it starts empty and
				// slots are filled lazily by addVictoryPoints, which is why the readers treat a
				// missing slot as zero.
				__temp_me579.victoryPoints = ((haxe.root.Array<object>) (new haxe.root.Array<object>(new object[]{})) );
				#line 41 "src/model/component/poi/POIComponent.hx"
				// NotYetOpen is the only state from which activatePOI succeeds, so a new POI must
				// be activated before it can collect victory points.
				__temp_me579.state = ((model.component.poi.POIState) (model.component.poi.POIState.NotYetOpen) );
				#line 42 "src/model/component/poi/POIComponent.hx"
				// No owner until deactivatePOI decides one; activatePOI passes this still-null
				// value in its start event.
				__temp_me579.owningFaction = default(haxe.lang.Null<model.Faction>);
				#line 43 "src/model/component/poi/POIComponent.hx"
				// Parallel to victoryPoints with the same faction indexing; the two are
				// initialised together in addVictoryPoints.
				__temp_me579.attackCount = ((haxe.root.Array<object>) (new haxe.root.Array<object>(new object[]{})) );
				#line 287 "src/model/component/poi/POIComponent.hx"
				// Null marks the mission-ID set as not yet built; getAvailableMissions fills it on
				// first use.
				__temp_me579.m_availableMissions = default(utils.StringSet);
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns a fixed icon name that is the same for every POI, independent of any instance
		/// state.
		/// </summary>
		public static string getIconName() {
			unchecked {
				#line 59 "src/model/component/poi/POIComponent.hx"
				return "icon_missionSPEvent_up";
			}
			#line default
		}
		
		
		/// <summary>
		/// Migrates stored data before it is loaded into an instance. The version argument is the
		/// version the data was written with, compared against ___deflatable_version below.
		/// </summary>
		public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap) {
			unchecked {
				#line 88 "src/model/component/poi/POIComponent.hx"
				// Data written before version 1 still carries an "isHidden" field that this class
				// no longer declares. It is dropped from the map so loading does not try to assign
				// it. For example, version 0 data loses "isHidden", and version 1 data passes
				// through unchanged.
				if ((version < 1)) {
					#line 90 "src/model/component/poi/POIComponent.hx"
					fieldsMap.@remove("isHidden");
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Checks that the mission IDs cover the allowed difficulties one-to-one and agree on
		/// requiredUnits. It returns the first problem found as an Error, or Nothing.Success. Each
		/// ID is resolved to its MissionComponent, so an unknown ID fails with the lookup's own
		/// error message. allowedDifficulties must be non-null, because its length is read
		/// unconditionally.
		/// </summary>
		public static model.Result validateMissions(haxe.root.Array<object> missions, haxe.root.Array<object> allowedDifficulties, bool shouldHaveRequiredUnits) {
			unchecked {
				#line 95 "src/model/component/poi/POIComponent.hx"
				// A null or empty list fails at once, before any lookups, so the completeness
				// check at the end never runs on an empty list.
				if (((missions == default(haxe.root.Array<object>)) || (missions.length < 1))) {
					#line 98 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("must have at least one mission.");
				}
				
				#line 101 "src/model/component/poi/POIComponent.hx"
				// Records, for each difficulty already claimed, the mission ID that claimed it;
				// only the keys are tested later, to catch duplicates and gaps.
				haxe.ds.EnumValueMap<object, object> seenDifficulties = new haxe.ds.EnumValueMap<object, object>();
				#line 102 "src/model/component/poi/POIComponent.hx"
				{
					#line 102 "src/model/component/poi/POIComponent.hx"
					int _g = 0;
					#line 102 "src/model/component/poi/POIComponent.hx"
					while ((_g < missions.length)) {
						#line 102 "src/model/component/poi/POIComponent.hx"
						string id = haxe.lang.Runtime.toString(missions[_g]);
						#line 102 "src/model/component/poi/POIComponent.hx"
						_g++;
						#line 103 "src/model/component/poi/POIComponent.hx"
						model.component.mission.MissionComponent mission = default(model.component.mission.MissionComponent);
						#line 104 "src/model/component/poi/POIComponent.hx"
						{
							#line 104 "src/model/component/poi/POIComponent.hx"
							// Resolves the ID to the mission's singleton MissionComponent. In
							// these Result switches, index 0 carries an error string in params[0]
							// and index 1 carries the success value.
							model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<object>(id, default(haxe.lang.Null<int>), typeof(model.component.mission.MissionComponent));
							#line 104 "src/model/component/poi/POIComponent.hx"
							switch (_g1.index) {
								case 0:
								{
									#line 104 "src/model/component/poi/POIComponent.hx"
									string error = haxe.lang.Runtime.toString(_g1.@params[0]);
									{
										#line 106 "src/model/component/poi/POIComponent.hx"
										return model.Result.Error(error);
									}
									
								}
							
								case 1:
								{
									#line 104 "src/model/component/poi/POIComponent.hx"
									model.component.mission.MissionComponent result = ((model.component.mission.MissionComponent) (_g1.@params[0]) );
									{
										#line 104 "src/model/component/poi/POIComponent.hx"
										mission = result;
									}
									
									break;
								}
							
							}
							
						}
						
						#line 112 "src/model/component/poi/POIComponent.hx"
						// match and lock together implement "is this mission's difficulty in
						// allowedDifficulties"; the inner loop is a linear scan that stops at the
						// first equal entry.
						bool match = false;
						#line 113 "src/model/component/poi/POIComponent.hx"
						bool @lock = false;
						#line 114 "src/model/component/poi/POIComponent.hx"
						int len = allowedDifficulties.length;
						#line 115 "src/model/component/poi/POIComponent.hx"
						int i = 0;
						#line 116 "src/model/component/poi/POIComponent.hx"
						while ((i < len)) {
							#line 116 "src/model/component/poi/POIComponent.hx"
							int i1 = i++;
							#line 118 "src/model/component/poi/POIComponent.hx"
							// enumEq compares enum values structurally rather than by reference,
							// so equal difficulty values match even if they are distinct objects.
							if (haxe.root.Type.enumEq<object>(((model.component.mission.Difficulty) (allowedDifficulties[i1]) ), mission.difficulty)) {
								#line 120 "src/model/component/poi/POIComponent.hx"
								@lock = true;
								#line 121 "src/model/component/poi/POIComponent.hx"
								break;
							}
							
						}
						
						#line 124 "src/model/component/poi/POIComponent.hx"
						match = @lock;
						#line 125 "src/model/component/poi/POIComponent.hx"
						if (match) {
							#line 127 "src/model/component/poi/POIComponent.hx"
							// A difficulty that is allowed but already recorded means two missions
							// share it. Validation stops on the second one and does not report
							// which mission came first.
							bool @lock1 = !(seenDifficulties.exists(mission.difficulty));
							#line 128 "src/model/component/poi/POIComponent.hx"
							bool match1 = @lock1;
							#line 129 "src/model/component/poi/POIComponent.hx"
							if (match1) {
								#line 131 "src/model/component/poi/POIComponent.hx"
								seenDifficulties.@set(mission.difficulty, id);
							}
							else {
								#line 133 "src/model/component/poi/POIComponent.hx"
								return model.Result.Error(((((("this POI has more than 1 mission with difficulty " + haxe.root.Std.@string(mission.difficulty))) + "]"))));
							}
							
						}
						else {
							#line 135 "src/model/component/poi/POIComponent.hx"
							// A mission whose difficulty is not in the allowed list fails here,
							// before the requiredUnits checks, so its requiredUnits are never
							// inspected.
							return model.Result.Error(((((((((("" + id)) + " has difficulty ")) + haxe.root.Std.@string(mission.difficulty))) + ", which is not allowed for this POI type"))));
						}
						
						#line 137 "src/model/component/poi/POIComponent.hx"
						// shouldHaveRequiredUnits makes requiredUnits mandatory: every mission
						// needs at least one entry when it is true, and none when it is false. The
						// two checks below are mirror images of each other.
						if ((shouldHaveRequiredUnits && (mission.requiredUnits.length == 0))) {
							#line 139 "src/model/component/poi/POIComponent.hx"
							return model.Result.Error(((("" + id)) + " is missing requiredUnits"));
						}
						
						#line 142 "src/model/component/poi/POIComponent.hx"
						if ((!(shouldHaveRequiredUnits) && (mission.requiredUnits.length != 0))) {
							#line 144 "src/model/component/poi/POIComponent.hx"
							return model.Result.Error(((("" + id)) + " has requiredUnits, but should not"));
						}
						
					}
					
				}
				
				#line 148 "src/model/component/poi/POIComponent.hx"
				// Once every mission has passed, each allowed difficulty must have been claimed.
				// For example, with allowed [Easy, Medium, Hard] and missions a (Easy) and b
				// (Hard), the loop above passes but this one returns "missing mission for
				// difficulty Medium".
				int len1 = allowedDifficulties.length;
				#line 149 "src/model/component/poi/POIComponent.hx"
				int i2 = 0;
				#line 150 "src/model/component/poi/POIComponent.hx"
				while ((i2 < len1)) {
					#line 150 "src/model/component/poi/POIComponent.hx"
					int i3 = i2++;
					#line 151 "src/model/component/poi/POIComponent.hx"
					model.component.mission.Difficulty diff = ((model.component.mission.Difficulty) (allowedDifficulties[i3]) );
					#line 152 "src/model/component/poi/POIComponent.hx"
					if ( ! (seenDifficulties.exists(diff))) {
						#line 154 "src/model/component/poi/POIComponent.hx"
						return model.Result.Error(("missing mission for difficulty " + haxe.root.Std.@string(diff)));
					}
					
				}
				
				#line 156 "src/model/component/poi/POIComponent.hx"
				// Success carries no payload; callers such as validate only test the index.
				return model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Current stored-data version for this class; _upgrade_version migrates anything older.
		/// Raise it together with adding a matching branch there.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				#line 158 "src/model/component/poi/POIComponent.hx"
				return 1;
			}
			#line default
		}
		
		
		/// <summary>
		/// Factory the runtime uses to create an instance without initialisation, before stored
		/// fields are set onto it.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 8 "src/model/component/poi/POIComponent.hx"
				return new model.component.poi.POIComponent(haxe.lang.EmptyObject.EMPTY);
			}
			#line default
		}
		
		
		/// <summary>
		/// Factory for a fully initialised instance; the argument array is ignored because the
		/// constructor takes no parameters.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 8 "src/model/component/poi/POIComponent.hx"
				return new model.component.poi.POIComponent();
			}
			#line default
		}
		
		
		/// <summary>
		/// Event channel for POIStart and POIEnd notifications; it is set during init and can be
		/// replaced through __hx_setField.
		/// </summary>
		public hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Mission entity IDs offered to the Zombie faction; getMissions returns this list for any
		/// faction other than Human.
		/// </summary>
		public haxe.root.Array<object> missionsZombie;
		
		/// <summary>
		/// Mission entity IDs offered to the Human faction; validate requires exactly one per
		/// difficulty: Easy, Medium and Hard.
		/// </summary>
		public haxe.root.Array<object> missionsHuman;
		
		/// <summary>
		/// Rank-banded reward table plus a default list; validate requires it to be set, and
		/// getReward dereferences it without a null check.
		/// </summary>
		public model.component.poi.POIRewards rewards;
		
		public string cardIcon;
		
		/// <summary>
		/// Lifecycle position: NotYetOpen, then Open, then Closed, driven only by activatePOI and
		/// deactivatePOI in this class, or set directly through __hx_setField.
		/// </summary>
		public model.component.poi.POIState state;
		
		/// <summary>
		/// Faction that holds the POI once it is closed; it stays null while not yet open or open,
		/// unless assigned elsewhere.
		/// </summary>
		public haxe.lang.Null<model.Faction> owningFaction;
		
		/// <summary>
		/// Victory points per faction, stored as boxed ints at the faction's enum index. A slot
		/// with no value counts as zero.
		/// </summary>
		public haxe.root.Array<object> victoryPoints;
		
		public haxe.root.Array<object> attackCount;
		
		/// <summary>
		/// Cached union of both mission lists, built lazily by getAvailableMissions.
		/// </summary>
		public utils.StringSet m_availableMissions;
		
		/// <summary>
		/// Returns the set of every mission ID from both faction lists. The set is built on the
		/// first call and reused afterwards, so later changes to missionsHuman or missionsZombie
		/// are not reflected until m_availableMissions is set back to null. The Human list is added
		/// first, then the Zombie list.
		/// </summary>
		public virtual utils.StringSet getAvailableMissions() {
			unchecked {
				#line 291 "src/model/component/poi/POIComponent.hx"
				if ((this.m_availableMissions == default(utils.StringSet))) {
					#line 293 "src/model/component/poi/POIComponent.hx"
					this.m_availableMissions = new utils.StringSet();
					#line 295 "src/model/component/poi/POIComponent.hx"
					{
						#line 295 "src/model/component/poi/POIComponent.hx"
						utils.StringSet tmp = this.m_availableMissions;
						#line 295 "src/model/component/poi/POIComponent.hx"
						object _g_iterator = this.missionsHuman.iterator();
						#line 295 "src/model/component/poi/POIComponent.hx"
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, default(haxe.root.Array)))) {
							#line 295 "src/model/component/poi/POIComponent.hx"
							string missionID = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, default(haxe.root.Array)));
							#line 295 "src/model/component/poi/POIComponent.hx"
							// Adds an ID to the set directly through its map, bumping m_count only
							// for an ID not yet present, so the count stays equal to the number of
							// distinct IDs. For example, human [a, b] and zombie [b, c] give a
							// count of 3.
							if ( ! (tmp.m_map.exists(missionID))) {
								#line 295 "src/model/component/poi/POIComponent.hx"
								tmp.m_count++;
								#line 295 "src/model/component/poi/POIComponent.hx"
								tmp.m_map.@set(missionID, 0);
							}
							
						}
						
					}
					
					#line 296 "src/model/component/poi/POIComponent.hx"
					{
						#line 296 "src/model/component/poi/POIComponent.hx"
						utils.StringSet tmp = this.m_availableMissions;
						#line 296 "src/model/component/poi/POIComponent.hx"
						object _g_iterator = this.missionsZombie.iterator();
						#line 296 "src/model/component/poi/POIComponent.hx"
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, default(haxe.root.Array)))) {
							#line 296 "src/model/component/poi/POIComponent.hx"
							string missionID = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, default(haxe.root.Array)));
							#line 296 "src/model/component/poi/POIComponent.hx"
							if ( ! (tmp.m_map.exists(missionID))) {
								#line 296 "src/model/component/poi/POIComponent.hx"
								tmp.m_count++;
								#line 296 "src/model/component/poi/POIComponent.hx"
								tmp.m_map.@set(missionID, 0);
							}
							
						}
						
					}
					
				}
				
				#line 298 "src/model/component/poi/POIComponent.hx"
				// Callers receive the cached set itself, so changes they make to it persist in
				// this component.
				return this.m_availableMissions;
			}
			#line default
		}
		
		
		/// <summary>
		/// Checks the configuration and returns the first problem as a message, or null when
		/// everything is valid. Rewards are checked before missions, so a reward error hides any
		/// mission error.
		/// </summary>
		public virtual string validate() {
			unchecked {
				#line 163 "src/model/component/poi/POIComponent.hx"
				if ((this.rewards == default(model.component.poi.POIRewards))) {
					#line 165 "src/model/component/poi/POIComponent.hx"
					return "POI Rewards must be set";
				}
				
				#line 168 "src/model/component/poi/POIComponent.hx"
				// The default reward list must be non-empty because getReward falls back to it for
				// any rank that no entry covers.
				if (((this.rewards.rewardsDefault == default(haxe.root.Array<object>)) || (this.rewards.rewardsDefault.length == 0))) {
					#line 170 "src/model/component/poi/POIComponent.hx"
					return "rewardsDefault must be set";
				}
				
				#line 173 "src/model/component/poi/POIComponent.hx"
				// nextRank holds the last rank covered so far, so each entry must begin right
				// after the previous one ends. Starting at 0 forces the first entry's maxRank to
				// be 1.
				int nextRank = 0;
				#line 175 "src/model/component/poi/POIComponent.hx"
				{
					#line 175 "src/model/component/poi/POIComponent.hx"
					int _g = 0;
					#line 175 "src/model/component/poi/POIComponent.hx"
					haxe.root.Array<object> _g1 = this.rewards.rewardEntries;
					#line 175 "src/model/component/poi/POIComponent.hx"
					while ((_g < _g1.length)) {
						#line 175 "src/model/component/poi/POIComponent.hx"
						model.RankRewardEntry entry = ((model.RankRewardEntry) (_g1[_g]) );
						#line 175 "src/model/component/poi/POIComponent.hx"
						_g++;
						#line 177 "src/model/component/poi/POIComponent.hx"
						string error = entry.validate();
						#line 179 "src/model/component/poi/POIComponent.hx"
						if ( ! (global::System.String.Equals(error, default(string)))) {
							#line 181 "src/model/component/poi/POIComponent.hx"
							return ("POI rank rewards: " + error);
						}
						
						#line 184 "src/model/component/poi/POIComponent.hx"
						// maxRank is the better rank and therefore the smaller number: an entry
						// covers the numbers maxRank through minRank, so maxRank must not exceed
						// minRank.
						if ((entry.maxRank > entry.minRank)) {
							#line 186 "src/model/component/poi/POIComponent.hx"
							return "POI maxRank cannot be numerically greater than minRank";
						}
						
						#line 188 "src/model/component/poi/POIComponent.hx"
						// The bands must tile the ranks from 1 with no gaps or overlaps. For
						// example, (1..3) followed by (4..10) passes, but (1..3) followed by
						// (5..9) fails because 5 is not 3 + 1.
						if ((entry.maxRank != (nextRank + 1))) {
							#line 190 "src/model/component/poi/POIComponent.hx"
							return "POI ranks must be defined in sequential order";
						}
						
						#line 192 "src/model/component/poi/POIComponent.hx"
						// Only contiguity is enforced; ranks past the last entry's minRank are
						// left to the default rewards.
						nextRank = entry.minRank;
					}
					
				}
				
				#line 195 "src/model/component/poi/POIComponent.hx"
				// Both faction lists must contain exactly one Easy, one Medium and one Hard
				// mission.
				haxe.root.Array<object> difficultyHard = new haxe.root.Array<object>(new object[]{model.component.mission.Difficulty.Easy, model.component.mission.Difficulty.Medium, model.component.mission.Difficulty.Hard});
				#line 196 "src/model/component/poi/POIComponent.hx"
				{
					#line 196 "src/model/component/poi/POIComponent.hx"
					// false means no mission in either list may declare requiredUnits.
					model.Result _g1 = model.component.poi.POIComponent.validateMissions(this.missionsHuman, difficultyHard, false);
					#line 196 "src/model/component/poi/POIComponent.hx"
					switch (_g1.index) {
						case 0:
						{
							#line 196 "src/model/component/poi/POIComponent.hx"
							string error = haxe.lang.Runtime.toString(_g1.@params[0]);
							{
								#line 198 "src/model/component/poi/POIComponent.hx"
								// The list name is prefixed so the message shows which faction's
								// missions failed; Zombie missions are checked only after the
								// Human list passes.
								return ("missionsHuman: " + error);
							}
							
						}
					
						case 1:
						{
							break;
						}
					
					}
					
				}
				
				#line 201 "src/model/component/poi/POIComponent.hx"
				{
					#line 201 "src/model/component/poi/POIComponent.hx"
					model.Result _g2 = model.component.poi.POIComponent.validateMissions(this.missionsZombie, difficultyHard, false);
					#line 201 "src/model/component/poi/POIComponent.hx"
					switch (_g2.index) {
						case 0:
						{
							#line 201 "src/model/component/poi/POIComponent.hx"
							string error = haxe.lang.Runtime.toString(_g2.@params[0]);
							{
								#line 203 "src/model/component/poi/POIComponent.hx"
								return ("missionsZombie: " + error);
							}
							
						}
					
						case 1:
						{
							break;
						}
					
					}
					
				}
				
				#line 206 "src/model/component/poi/POIComponent.hx"
				// Null is the success value; callers treat any non-null string as an error.
				return default(string);
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds a non-negative score for one faction and counts it as one attack; it works only
		/// while the POI is Open. Zero points still increment the attack count. For example,
		/// calling with 30 and then with 0 leaves the faction at 30 points and 2 attacks.
		/// </summary>
		public virtual model.Result addVictoryPoints(model.Faction faction, int points) {
			unchecked {
				#line 209 "src/model/component/poi/POIComponent.hx"
				// The state check comes before the points check, so a closed POI reports "not
				// Open" even when points is negative.
				if (((object) (this.state) != (object) (model.component.poi.POIState.Open) )) {
					#line 211 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("POI is not Open");
				}
				
				#line 214 "src/model/component/poi/POIComponent.hx"
				if ((points < 0)) {
					#line 216 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("Can only add Victory points >= 0");
				}
				
				#line 219 "src/model/component/poi/POIComponent.hx"
				// The faction's enum index is the slot in both tally arrays.
				int tmp = haxe.root.Type.enumIndex(((object) (faction) ));
				#line 220 "src/model/component/poi/POIComponent.hx"
				int tmp1 = tmp;
				#line 221 "src/model/component/poi/POIComponent.hx"
				int factionIndex = tmp1;
				#line 222 "src/model/component/poi/POIComponent.hx"
				int tmp2 = factionIndex;
				#line 223 "src/model/component/poi/POIComponent.hx"
				// A missing or empty slot means this faction has not scored yet, so both of its
				// tallies are seeded with 0 before they are incremented.
				bool @lock = ! (haxe.lang.Null<object>.ofDynamic<int>(this.victoryPoints[tmp2]).hasValue);
				#line 224 "src/model/component/poi/POIComponent.hx"
				bool match = @lock;
				#line 225 "src/model/component/poi/POIComponent.hx"
				if (match) {
					#line 227 "src/model/component/poi/POIComponent.hx"
					this.victoryPoints[tmp2] = ((object) (0) );
					#line 228 "src/model/component/poi/POIComponent.hx"
					this.attackCount[tmp2] = ((object) (0) );
				}
				
				#line 232 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> tmp3 = this.victoryPoints;
				#line 232 "src/model/component/poi/POIComponent.hx"
				int tmp4 = tmp2;
				#line 232 "src/model/component/poi/POIComponent.hx"
				// Reads the current boxed value, adds points and stores the result back; the sum
				// is an unchecked int addition.
				tmp3.__set(tmp4, new haxe.lang.Null<int>((haxe.lang.Null<object>.ofDynamic<int>(tmp3.__get(tmp4)).@value + points), true).toDynamic());
				#line 233 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> tmp5 = this.attackCount;
				#line 233 "src/model/component/poi/POIComponent.hx"
				int tmp6 = tmp2;
				#line 233 "src/model/component/poi/POIComponent.hx"
				// Counts this call as one attack regardless of the points added.
				tmp5.__set(tmp6, new haxe.lang.Null<int>((haxe.lang.Null<object>.ofDynamic<int>(tmp5.__get(tmp6)).@value + 1), true).toDynamic());
				#line 235 "src/model/component/poi/POIComponent.hx"
				return model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns the faction's accumulated points, or 0 when its slot has never been written.
		/// </summary>
		public virtual int getVictoryPoints(model.Faction faction) {
			unchecked {
				#line 237 "src/model/component/poi/POIComponent.hx"
				int tmp = haxe.root.Type.enumIndex(((object) (faction) ));
				#line 238 "src/model/component/poi/POIComponent.hx"
				int tmp1 = tmp;
				#line 239 "src/model/component/poi/POIComponent.hx"
				int factionIndex = tmp1;
				#line 240 "src/model/component/poi/POIComponent.hx"
				int tmp2 = factionIndex;
				#line 241 "src/model/component/poi/POIComponent.hx"
				bool @lock = ! (haxe.lang.Null<object>.ofDynamic<int>(this.victoryPoints[tmp2]).hasValue);
				#line 242 "src/model/component/poi/POIComponent.hx"
				bool match = @lock;
				#line 243 "src/model/component/poi/POIComponent.hx"
				if (match) {
					#line 245 "src/model/component/poi/POIComponent.hx"
					return 0;
				}
				
				#line 247 "src/model/component/poi/POIComponent.hx"
				return ((int) (global::haxe.lang.Runtime.toInt(this.victoryPoints[tmp2])) );
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns how many addVictoryPoints calls have been recorded for the faction, or 0 when
		/// its slot has never been written.
		/// </summary>
		public virtual int getAttackCount(model.Faction faction) {
			unchecked {
				#line 250 "src/model/component/poi/POIComponent.hx"
				int tmp = haxe.root.Type.enumIndex(((object) (faction) ));
				#line 251 "src/model/component/poi/POIComponent.hx"
				int tmp1 = tmp;
				#line 252 "src/model/component/poi/POIComponent.hx"
				int factionIndex = tmp1;
				#line 253 "src/model/component/poi/POIComponent.hx"
				int tmp2 = factionIndex;
				#line 254 "src/model/component/poi/POIComponent.hx"
				bool @lock = ! (haxe.lang.Null<object>.ofDynamic<int>(this.attackCount[tmp2]).hasValue);
				#line 255 "src/model/component/poi/POIComponent.hx"
				bool match = @lock;
				#line 256 "src/model/component/poi/POIComponent.hx"
				if (match) {
					#line 258 "src/model/component/poi/POIComponent.hx"
					return 0;
				}
				
				#line 260 "src/model/component/poi/POIComponent.hx"
				return ((int) (global::haxe.lang.Runtime.toInt(this.attackCount[tmp2])) );
			}
			#line default
		}
		
		
		/// <summary>
		/// Deletes the component through the base class and reports completion through __return.
		/// The wrapper rewraps an error message and replaces any success payload with
		/// Nothing.Success.
		/// </summary>
		public override void onDelete(haxe.lang.Function __return) {
			unchecked {
				#line 303 "src/model/component/poi/POIComponent.hx"
				base.onDelete(new model.component.poi.POIComponent_onDelete_237__Fun(__return));
			}
			#line default
		}
		
		
		/// <summary>
		/// True only in the Open state; NotYetOpen and Closed both report false.
		/// </summary>
		public bool active() {
			unchecked {
				#line 305 "src/model/component/poi/POIComponent.hx"
				return ((object) (this.state) == (object) (model.component.poi.POIState.Open) );
			}
			#line default
		}
		
		
		/// <summary>
		/// Moves the POI from NotYetOpen to Open and announces the start. Calling it again while
		/// the POI is open, or after it has closed, fails without dispatching anything.
		/// </summary>
		public virtual model.Result activatePOI() {
			unchecked {
				#line 307 "src/model/component/poi/POIComponent.hx"
				if (((object) (this.state) == (object) (model.component.poi.POIState.Open) )) {
					#line 309 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("POI is already open");
				}
				
				#line 312 "src/model/component/poi/POIComponent.hx"
				if (((object) (this.state) != (object) (model.component.poi.POIState.NotYetOpen) )) {
					#line 314 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("Cannot activate this point of interest yet");
				}
				
				#line 317 "src/model/component/poi/POIComponent.hx"
				// The state is set before dispatch, so listeners handling POIStart already see the
				// POI as Open and can add victory points.
				this.state = model.component.poi.POIState.Open;
				#line 318 "src/model/component/poi/POIComponent.hx"
				{
					#line 318 "src/model/component/poi/POIComponent.hx"
					// The event carries the entity's instance ID and the current owningFaction,
					// which is normally still null at this point.
					haxe.lang.Null<object> value = new haxe.lang.Null<object>(global::model.system.@event.POIEvent.POIStart(this.entity.instanceID, this.owningFaction), true);
					#line 318 "src/model/component/poi/POIComponent.hx"
					this.signaler.dispatch(value, default(haxe.lang.Null<bool>));
				}
				
				#line 319 "src/model/component/poi/POIComponent.hx"
				return model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Closes the POI, settles its owner from the victory points and announces the end. It
		/// fails for a POI that is already Closed or was never opened; any other state proceeds.
		/// </summary>
		public virtual model.Result deactivatePOI() {
			unchecked {
				#line 322 "src/model/component/poi/POIComponent.hx"
				if (((object) (this.state) == (object) (model.component.poi.POIState.Closed) )) {
					#line 324 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("POI already closed");
				}
				
				#line 326 "src/model/component/poi/POIComponent.hx"
				if (((object) (this.state) == (object) (model.component.poi.POIState.NotYetOpen) )) {
					#line 328 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error("Attempting to deactivate POI that wasn't open");
				}
				
				#line 331 "src/model/component/poi/POIComponent.hx"
				// On equal scores, including 0 to 0, the owner is chosen at random, each faction
				// with equal chance.
				if ((this.getVictoryPoints(model.Faction.Human) == this.getVictoryPoints(model.Faction.Zombie))) {
					#line 333 "src/model/component/poi/POIComponent.hx"
					// Std.random(2) yields 0 or 1: 0 gives the Zombie faction and 1 gives the
					// Human faction.
					if ((haxe.root.Std.random(2) < 1)) {
						#line 335 "src/model/component/poi/POIComponent.hx"
						this.owningFaction = new haxe.lang.Null<model.Faction>(model.Faction.Zombie, true);
					}
					else {
						#line 339 "src/model/component/poi/POIComponent.hx"
						this.owningFaction = new haxe.lang.Null<model.Faction>(model.Faction.Human, true);
					}
					
				}
				else if ((this.getVictoryPoints(model.Faction.Human) > this.getVictoryPoints(model.Faction.Zombie))) {
					#line 347 "src/model/component/poi/POIComponent.hx"
					this.owningFaction = new haxe.lang.Null<model.Faction>(model.Faction.Human, true);
				}
				else {
					#line 351 "src/model/component/poi/POIComponent.hx"
					this.owningFaction = new haxe.lang.Null<model.Faction>(model.Faction.Zombie, true);
				}
				
				#line 355 "src/model/component/poi/POIComponent.hx"
				// Closed and the owner are both set before the event is dispatched, so listeners
				// of POIEnd read the final owner and state.
				this.state = model.component.poi.POIState.Closed;
				#line 356 "src/model/component/poi/POIComponent.hx"
				{
					#line 356 "src/model/component/poi/POIComponent.hx"
					haxe.lang.Null<object> value = new haxe.lang.Null<object>(global::model.system.@event.POIEvent.POIEnd(this.entity.instanceID, this.owningFaction), true);
					#line 356 "src/model/component/poi/POIComponent.hx"
					this.signaler.dispatch(value, default(haxe.lang.Null<bool>));
				}
				
				#line 358 "src/model/component/poi/POIComponent.hx"
				return model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns the reward list for a player rank, with a null rank treated as 0. The first
		/// entry whose band contains the rank wins; otherwise the default list is returned. This
		/// method always returns Success, and it requires rewards to be non-null.
		/// </summary>
		public virtual model.Result getReward(haxe.lang.Null<int> rank) {
			unchecked {
				#line 361 "src/model/component/poi/POIComponent.hx"
				int rankInt = ( ( ! (rank.hasValue) ) ? (0) : (rank.@value) );
				#line 363 "src/model/component/poi/POIComponent.hx"
				{
					#line 363 "src/model/component/poi/POIComponent.hx"
					int _g = 0;
					#line 363 "src/model/component/poi/POIComponent.hx"
					haxe.root.Array<object> _g1 = this.rewards.rewardEntries;
					#line 363 "src/model/component/poi/POIComponent.hx"
					while ((_g < _g1.length)) {
						#line 363 "src/model/component/poi/POIComponent.hx"
						model.RankRewardEntry entry = ((model.RankRewardEntry) (_g1[_g]) );
						#line 363 "src/model/component/poi/POIComponent.hx"
						_g++;
						#line 365 "src/model/component/poi/POIComponent.hx"
						// A band covers ranks maxRank through minRank. With entries (1..3) and
						// (4..10), rank 5 selects the second entry's rewards, while rank 0 or rank
						// 11 falls through to rewardsDefault.
						if (((entry.maxRank <= rankInt) && (entry.minRank >= rankInt))) {
							#line 367 "src/model/component/poi/POIComponent.hx"
							return model.Result.Success(entry.rewards);
						}
						
					}
					
				}
				
				#line 371 "src/model/component/poi/POIComponent.hx"
				return model.Result.Success(this.rewards.rewardsDefault);
			}
			#line default
		}
		
		
		/// <summary>
		/// Turns the rank's reward list into display data through TreasureSystem. An error from
		/// either step is returned unchanged.
		/// </summary>
		public virtual model.Result getRewardDisplayData(haxe.lang.Null<int> rank) {
			unchecked {
				#line 374 "src/model/component/poi/POIComponent.hx"
				int rankInt = ( ( ! (rank.hasValue) ) ? (0) : (rank.@value) );
				#line 376 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> rewardsArray = default(haxe.root.Array<object>);
				#line 377 "src/model/component/poi/POIComponent.hx"
				{
					#line 377 "src/model/component/poi/POIComponent.hx"
					model.Result _g = this.getReward(new haxe.lang.Null<int>(rankInt, true));
					#line 377 "src/model/component/poi/POIComponent.hx"
					switch (_g.index) {
						case 0:
						{
							#line 377 "src/model/component/poi/POIComponent.hx"
							string error = haxe.lang.Runtime.toString(_g.@params[0]);
							{
								#line 379 "src/model/component/poi/POIComponent.hx"
								return model.Result.Error(error);
							}
							
						}
					
						case 1:
						{
							#line 377 "src/model/component/poi/POIComponent.hx"
							haxe.root.Array<object> result = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (_g.@params[0]) ))))) );
							{
								#line 377 "src/model/component/poi/POIComponent.hx"
								rewardsArray = result;
							}
							
							break;
						}
					
					}
					
				}
				
				#line 382 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> rewardData = default(haxe.root.Array<object>);
				#line 386 "src/model/component/poi/POIComponent.hx"
				model.system.TreasureSystem tmp;
				#line 386 "src/model/component/poi/POIComponent.hx"
				// Creates the shared TreasureSystem instance on first use; every caller then goes
				// through the same m_instance.
				if (((object) (model.system.TreasureSystem.m_instance) == (object) (default(object)) )) {
					#line 386 "src/model/component/poi/POIComponent.hx"
					model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
				}
				
				#line 386 "src/model/component/poi/POIComponent.hx"
				tmp = model.system.TreasureSystem.m_instance;
				#line 386 "src/model/component/poi/POIComponent.hx"
				{
					#line 386 "src/model/component/poi/POIComponent.hx"
					model.Result _g = tmp.getRewardDisplayData(rewardsArray);
					#line 386 "src/model/component/poi/POIComponent.hx"
					switch (_g.index) {
						case 0:
						{
							#line 386 "src/model/component/poi/POIComponent.hx"
							string error = haxe.lang.Runtime.toString(_g.@params[0]);
							{
								#line 388 "src/model/component/poi/POIComponent.hx"
								return model.Result.Error(error);
							}
							
						}
					
						case 1:
						{
							#line 386 "src/model/component/poi/POIComponent.hx"
							haxe.root.Array<object> result = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (_g.@params[0]) ))))) );
							{
								#line 386 "src/model/component/poi/POIComponent.hx"
								rewardData = result;
							}
							
							break;
						}
					
					}
					
				}
				
				#line 390 "src/model/component/poi/POIComponent.hx"
				return model.Result.Success(rewardData);
			}
			#line default
		}
		
		
		/// <summary>
		/// Loads the mission's singleton component and returns its difficulty. An unknown ID yields
		/// the lookup's error.
		/// </summary>
		public virtual model.Result findMissionDifficulty(string missionID) {
			unchecked {
				#line 393 "src/model/component/poi/POIComponent.hx"
				model.component.mission.MissionComponent mission = default(model.component.mission.MissionComponent);
				#line 394 "src/model/component/poi/POIComponent.hx"
				{
					#line 394 "src/model/component/poi/POIComponent.hx"
					model.Result _g = model.entity.ModelEntity.getSingletonComponent<object>(missionID, default(haxe.lang.Null<int>), typeof(model.component.mission.MissionComponent));
					#line 394 "src/model/component/poi/POIComponent.hx"
					switch (_g.index) {
						case 0:
						{
							#line 394 "src/model/component/poi/POIComponent.hx"
							string error = haxe.lang.Runtime.toString(_g.@params[0]);
							{
								#line 396 "src/model/component/poi/POIComponent.hx"
								return model.Result.Error(error);
							}
							
						}
					
						case 1:
						{
							#line 394 "src/model/component/poi/POIComponent.hx"
							model.component.mission.MissionComponent result = ((model.component.mission.MissionComponent) (_g.@params[0]) );
							{
								#line 394 "src/model/component/poi/POIComponent.hx"
								mission = result;
							}
							
							break;
						}
					
					}
					
				}
				
				#line 398 "src/model/component/poi/POIComponent.hx"
				return model.Result.Success(mission.difficulty);
			}
			#line default
		}
		
		
		/// <summary>
		/// Human gets missionsHuman; any other faction value gets missionsZombie. The live array is
		/// returned, not a copy.
		/// </summary>
		public virtual haxe.root.Array<object> getMissions(model.Faction faction) {
			unchecked {
				#line 402 "src/model/component/poi/POIComponent.hx"
				if ((faction == model.Faction.Human)) {
					#line 404 "src/model/component/poi/POIComponent.hx"
					return this.missionsHuman;
				}
				
				#line 407 "src/model/component/poi/POIComponent.hx"
				return this.missionsZombie;
			}
			#line default
		}
		
		
		/// <summary>
		/// Collects the faction's mission IDs whose difficulty equals the given one, in list order.
		/// A single failed lookup aborts the whole call with that error.
		/// </summary>
		public virtual model.Result getMissionsByDifficulty(model.Faction faction, model.component.mission.Difficulty difficulty) {
			unchecked {
				#line 410 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> missions = this.getMissions(faction);
				#line 412 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> retVal = new haxe.root.Array<object>(new object[]{});
				#line 414 "src/model/component/poi/POIComponent.hx"
				{
					#line 414 "src/model/component/poi/POIComponent.hx"
					int _g = 0;
					#line 414 "src/model/component/poi/POIComponent.hx"
					while ((_g < missions.length)) {
						#line 414 "src/model/component/poi/POIComponent.hx"
						string missionID = haxe.lang.Runtime.toString(missions[_g]);
						#line 414 "src/model/component/poi/POIComponent.hx"
						_g++;
						#line 416 "src/model/component/poi/POIComponent.hx"
						model.component.mission.Difficulty missionDifficulty = default(model.component.mission.Difficulty);
						#line 417 "src/model/component/poi/POIComponent.hx"
						{
							#line 417 "src/model/component/poi/POIComponent.hx"
							model.Result _g1 = this.findMissionDifficulty(missionID);
							#line 417 "src/model/component/poi/POIComponent.hx"
							switch (_g1.index) {
								case 0:
								{
									#line 417 "src/model/component/poi/POIComponent.hx"
									string error = haxe.lang.Runtime.toString(_g1.@params[0]);
									{
										#line 419 "src/model/component/poi/POIComponent.hx"
										return model.Result.Error(error);
									}
									
								}
							
								case 1:
								{
									#line 417 "src/model/component/poi/POIComponent.hx"
									model.component.mission.Difficulty result = ((model.component.mission.Difficulty) (_g1.@params[0]) );
									{
										#line 417 "src/model/component/poi/POIComponent.hx"
										missionDifficulty = result;
									}
									
									break;
								}
							
							}
							
						}
						
						#line 421 "src/model/component/poi/POIComponent.hx"
						// Difficulties are compared by object reference here, not through enumEq
						// as in validateMissions.
						if (((object) (missionDifficulty) == (object) (difficulty) )) {
							#line 423 "src/model/component/poi/POIComponent.hx"
							retVal.push(missionID);
						}
						
					}
					
				}
				
				#line 427 "src/model/component/poi/POIComponent.hx"
				// An empty match is reported as an error rather than as an empty success, so
				// callers can rely on a success holding at least one ID.
				if ((retVal.length == 0)) {
					#line 429 "src/model/component/poi/POIComponent.hx"
					return model.Result.Error(("No mission with difficulty " + haxe.root.Std.@string(difficulty)));
				}
				
				#line 432 "src/model/component/poi/POIComponent.hx"
				return model.Result.Success(retVal);
			}
			#line default
		}
		
		
		/// <summary>
		/// Checks the current session's player against the faction's missions. The player comes
		/// from the ISessionService registered in ServiceLocator, and a failure to get the player
		/// is returned as its error.
		/// </summary>
		public virtual model.Result checkRequirements(model.Faction faction) {
			unchecked {
				#line 437 "src/model/component/poi/POIComponent.hx"
				model.entity.ModelEntity player = default(model.entity.ModelEntity);
				#line 438 "src/model/component/poi/POIComponent.hx"
				model.Result playerResult = default(model.Result);
				// Makes sure the PlayerSystem instance exists, creating it if absent, in the same
				// way as the asynchronous variant below.
				if (((object) (model.system.PlayerSystem.m_instance) == (object) (default(model.system.PlayerSystem)) )) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				#line 440 "src/model/component/poi/POIComponent.hx"
				model.service.session.ISessionService sessionService = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
				#line 442 "src/model/component/poi/POIComponent.hx"
				playerResult = sessionService.getPlayer();
				#line 444 "src/model/component/poi/POIComponent.hx"
				{
					#line 444 "src/model/component/poi/POIComponent.hx"
					model.Result _g = playerResult;
					#line 444 "src/model/component/poi/POIComponent.hx"
					switch (_g.index) {
						case 0:
						{
							#line 444 "src/model/component/poi/POIComponent.hx"
							string error = haxe.lang.Runtime.toString(_g.@params[0]);
							{
								#line 446 "src/model/component/poi/POIComponent.hx"
								return model.Result.Error(error);
							}
							
						}
					
						case 1:
						{
							#line 444 "src/model/component/poi/POIComponent.hx"
							model.entity.ModelEntity result = ((model.entity.ModelEntity) (_g.@params[0]) );
							{
								#line 444 "src/model/component/poi/POIComponent.hx"
								player = result;
							}
							
							break;
						}
					
					}
					
				}
				
				#line 448 "src/model/component/poi/POIComponent.hx"
				// player is non-null here because the error branch above has already returned.
				return this.checkRequirementsForPlayer_(player, faction);
			}
			#line default
		}
		
		
		/// <summary>
		/// Asynchronous variant that loads a player by ID and then runs the same check. The Result
		/// is delivered through __return rather than returned.
		/// </summary>
		public virtual void checkRequirementsForPlayer(string playerID, model.Faction faction, haxe.lang.Function __return) {
			unchecked {
				#line 454 "src/model/component/poi/POIComponent.hx"
				model.component.poi.POIComponent _gthis = this;
				#line 455 "src/model/component/poi/POIComponent.hx"
				// The player is kept in a one-element array so the callback object can write the
				// loaded entity into a slot it shares with this method.
				model.entity.ModelEntity[] player = new model.entity.ModelEntity[]{default(model.entity.ModelEntity)};
				#line 456 "src/model/component/poi/POIComponent.hx"
				haxe.lang.Function tmp = new model.component.poi.POIComponent_checkRequirementsForPlayer_332__Fun(player, faction, _gthis, __return);
				#line 456 "src/model/component/poi/POIComponent.hx"
				model.system.PlayerSystem tmp1 = default(model.system.PlayerSystem);
				#line 456 "src/model/component/poi/POIComponent.hx"
				if (((object) (model.system.PlayerSystem.m_instance) == (object) (default(model.system.PlayerSystem)) )) {
					#line 456 "src/model/component/poi/POIComponent.hx"
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				#line 456 "src/model/component/poi/POIComponent.hx"
				tmp1 = model.system.PlayerSystem.m_instance;
				#line 456 "src/model/component/poi/POIComponent.hx"
				// The false flag is passed through to loadPlayer unchanged; the callback converts
				// the load result into a requirement-check result.
				tmp1.loadPlayer(playerID, new haxe.lang.Null<bool>(false, true), tmp);
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns Success(true) as soon as the player meets the requirements of any one of the
		/// faction's missions, and Success(false) when none passes, including when the list is
		/// empty. A failed mission lookup or requirement check aborts with its error, even if a
		/// later mission would have passed.
		/// </summary>
		public virtual model.Result checkRequirementsForPlayer_(model.entity.ModelEntity player, model.Faction faction) {
			unchecked {
				#line 461 "src/model/component/poi/POIComponent.hx"
				haxe.root.Array<object> missionIDs = this.getMissions(faction);
				#line 465 "src/model/component/poi/POIComponent.hx"
				{
					#line 465 "src/model/component/poi/POIComponent.hx"
					int _g = 0;
					#line 465 "src/model/component/poi/POIComponent.hx"
					while ((_g < missionIDs.length)) {
						#line 465 "src/model/component/poi/POIComponent.hx"
						string missionID = haxe.lang.Runtime.toString(missionIDs[_g]);
						#line 465 "src/model/component/poi/POIComponent.hx"
						_g++;
						#line 467 "src/model/component/poi/POIComponent.hx"
						model.component.mission.MissionComponent missionComponent = default(model.component.mission.MissionComponent);
						#line 468 "src/model/component/poi/POIComponent.hx"
						{
							#line 468 "src/model/component/poi/POIComponent.hx"
							model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<object>(missionID, default(haxe.lang.Null<int>), typeof(model.component.mission.MissionComponent));
							#line 468 "src/model/component/poi/POIComponent.hx"
							switch (_g1.index) {
								case 0:
								{
									#line 468 "src/model/component/poi/POIComponent.hx"
									string error = haxe.lang.Runtime.toString(_g1.@params[0]);
									{
										#line 470 "src/model/component/poi/POIComponent.hx"
										return model.Result.Error(error);
									}
									
								}
							
								case 1:
								{
									#line 468 "src/model/component/poi/POIComponent.hx"
									model.component.mission.MissionComponent result = ((model.component.mission.MissionComponent) (_g1.@params[0]) );
									{
										#line 468 "src/model/component/poi/POIComponent.hx"
										missionComponent = result;
									}
									
									break;
								}
							
							}
							
						}
						
						#line 472 "src/model/component/poi/POIComponent.hx"
						model.system.RequirementCheck check = default(model.system.RequirementCheck);
						#line 473 "src/model/component/poi/POIComponent.hx"
						model.system.RequirementSystem tmp;
						#line 473 "src/model/component/poi/POIComponent.hx"
						if (((object) (model.system.RequirementSystem.m_instance) == (object) (default(object)) )) {
							#line 473 "src/model/component/poi/POIComponent.hx"
							// The RequirementSystem instance is created lazily, on the first
							// mission checked.
							model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
						}
						
						#line 473 "src/model/component/poi/POIComponent.hx"
						tmp = model.system.RequirementSystem.m_instance;
						#line 473 "src/model/component/poi/POIComponent.hx"
						{
							#line 473 "src/model/component/poi/POIComponent.hx"
							model.Result _g1 = tmp.checkForPlayerEntity(player, missionComponent.requirements);
							#line 473 "src/model/component/poi/POIComponent.hx"
							switch (_g1.index) {
								case 0:
								{
									#line 473 "src/model/component/poi/POIComponent.hx"
									string error = haxe.lang.Runtime.toString(_g1.@params[0]);
									{
										#line 475 "src/model/component/poi/POIComponent.hx"
										return model.Result.Error(error);
									}
									
								}
							
								case 1:
								{
									#line 473 "src/model/component/poi/POIComponent.hx"
									model.system.RequirementCheck result = ((model.system.RequirementCheck) (_g1.@params[0]) );
									{
										#line 473 "src/model/component/poi/POIComponent.hx"
										check = result;
									}
									
									break;
								}
							
							}
							
						}
						
						#line 477 "src/model/component/poi/POIComponent.hx"
						bool passesRequirements = false;
						#line 479 "src/model/component/poi/POIComponent.hx"
						// A RequirementCheck at index 0 counts as passing; any other case is
						// treated as a failure for this mission, and the loop moves on to the next
						// one.
						if ((check.index == 0)) {
							#line 479 "src/model/component/poi/POIComponent.hx"
							passesRequirements = true;
						}
						
						#line 481 "src/model/component/poi/POIComponent.hx"
						if (passesRequirements) {
							#line 483 "src/model/component/poi/POIComponent.hx"
							return model.Result.Success(true);
						}
						
					}
					
				}
				
				#line 487 "src/model/component/poi/POIComponent.hx"
				return model.Result.Success(false);
			}
			#line default
		}
		
		
		/// <summary>
		/// Assigns a field chosen by the hash of its name. Each case casts the value to that
		/// field's type and returns the original value; any hash not listed is passed to
		/// ModelComponent.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 87879893:
					{
						this.signaler = ((hsl.Signaler<object>) (hsl.Signaler__Statics_.__hx_cast<object>(((hsl.Signaler) (value) ))) );
						return value;
					}
					
					case 1938574846:
					{
						this.m_availableMissions = ((utils.StringSet) (value) );
						return value;
					}
					
					case 1913848807:
					{
						this.attackCount = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))))) );
						return value;
					}
					
					case 1485478805:
					{
						this.victoryPoints = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))))) );
						return value;
					}
					
					case 683367840:
					{
						// owningFaction is stored as a nullable Faction, so a null value becomes
						// an empty Null rather than a cast failure.
						this.owningFaction = ((haxe.lang.Null<model.Faction>) (haxe.lang.Null<object>.ofDynamic<model.Faction>(value)) );
						return value;
					}
					
					case 67859985:
					{
						this.state = ((model.component.poi.POIState) (value) );
						return value;
					}
					
					case 963729769:
					{
						this.cardIcon = ((string) (haxe.lang.Runtime.toString(value)) );
						return value;
					}
					
					case 733865508:
					{
						this.rewards = ((model.component.poi.POIRewards) (value) );
						return value;
					}
					
					case 1568753030:
					{
						this.missionsHuman = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))))) );
						return value;
					}
					
					case 832655789:
					{
						this.missionsZombie = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))))) );
						return value;
					}
					
					default:
					{
						// Hashes not listed here belong to inherited fields and are handled by the
						// base class.
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
				
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Reads a field or method by name hash. Methods come back as Closure objects bound to this
		/// instance, and fields return their current values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 965302381:
					{
						return new haxe.lang.Closure(this, "checkRequirementsForPlayer_", 965302381);
					}
					
					case 1352524722:
					{
						return new haxe.lang.Closure(this, "checkRequirementsForPlayer", 1352524722);
					}
					
					case 1508950136:
					{
						return new haxe.lang.Closure(this, "checkRequirements", 1508950136);
					}
					
					case 1620222959:
					{
						return new haxe.lang.Closure(this, "getMissionsByDifficulty", 1620222959);
					}
					
					case 110576989:
					{
						return new haxe.lang.Closure(this, "getMissions", 110576989);
					}
					
					case 1459357998:
					{
						return new haxe.lang.Closure(this, "findMissionDifficulty", 1459357998);
					}
					
					case 1605636327:
					{
						return new haxe.lang.Closure(this, "getRewardDisplayData", 1605636327);
					}
					
					case 124822693:
					{
						return new haxe.lang.Closure(this, "getReward", 124822693);
					}
					
					case 1826370998:
					{
						return new haxe.lang.Closure(this, "deactivatePOI", 1826370998);
					}
					
					case 1025830807:
					{
						return new haxe.lang.Closure(this, "activatePOI", 1025830807);
					}
					
					case 373703110:
					{
						return new haxe.lang.Closure(this, "active", 373703110);
					}
					
					case 1250277034:
					{
						return new haxe.lang.Closure(this, "onDelete", 1250277034);
					}
					
					case 2041665265:
					{
						return new haxe.lang.Closure(this, "getAttackCount", 2041665265);
					}
					
					case 1118520607:
					{
						return new haxe.lang.Closure(this, "getVictoryPoints", 1118520607);
					}
					
					case 1471772852:
					{
						return new haxe.lang.Closure(this, "addVictoryPoints", 1471772852);
					}
					
					case 82038934:
					{
						return new haxe.lang.Closure(this, "validate", 82038934);
					}
					
					case 559562778:
					{
						return new haxe.lang.Closure(this, "getAvailableMissions", 559562778);
					}
					
					case 87879893:
					{
						return this.signaler;
					}
					
					case 1938574846:
					{
						return this.m_availableMissions;
					}
					
					case 1913848807:
					{
						return this.attackCount;
					}
					
					case 1485478805:
					{
						return this.victoryPoints;
					}
					
					case 683367840:
					{
						// The nullable owner is converted back to a plain object, so an unset
						// owner reads as null.
						return this.owningFaction.toDynamic();
					}
					
					case 67859985:
					{
						return this.state;
					}
					
					case 963729769:
					{
						return this.cardIcon;
					}
					
					case 733865508:
					{
						return this.rewards;
					}
					
					case 1568753030:
					{
						return this.missionsHuman;
					}
					
					case 832655789:
					{
						return this.missionsZombie;
					}
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Calls a method by name hash, unpacking each argument from dynargs with the cast its
		/// parameter needs.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1250277034:
					{
						// onDelete is routed through the runtime's generic slow call path instead
						// of a direct call.
						return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 965302381:
					{
						// Faction arguments arrive boxed as ints and are unboxed before the cast
						// to the enum.
						return this.checkRequirementsForPlayer_(((model.entity.ModelEntity) (dynargs[0]) ), ((model.Faction) (((int) (dynargs[1]) )) ));
					}
					
					case 1352524722:
					{
						this.checkRequirementsForPlayer(haxe.lang.Runtime.toString(dynargs[0]), ((model.Faction) (((int) (dynargs[1]) )) ), ((haxe.lang.Function) (dynargs[2]) ));
						// checkRequirementsForPlayer returns nothing, so this case breaks out and
						// the method returns null below; its result reaches the callback in
						// dynargs[2].
						break;
					}
					
					case 1508950136:
					{
						return this.checkRequirements(((model.Faction) (((int) (dynargs[0]) )) ));
					}
					
					case 1620222959:
					{
						return this.getMissionsByDifficulty(((model.Faction) (((int) (dynargs[0]) )) ), ((model.component.mission.Difficulty) (dynargs[1]) ));
					}
					
					case 110576989:
					{
						return this.getMissions(((model.Faction) (((int) (dynargs[0]) )) ));
					}
					
					case 1459357998:
					{
						return this.findMissionDifficulty(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					case 1605636327:
					{
						return this.getRewardDisplayData(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					}
					
					case 124822693:
					{
						return this.getReward(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					}
					
					case 1826370998:
					{
						return this.deactivatePOI();
					}
					
					case 1025830807:
					{
						return this.activatePOI();
					}
					
					case 373703110:
					{
						return this.active();
					}
					
					case 2041665265:
					{
						return this.getAttackCount(((model.Faction) (((int) (dynargs[0]) )) ));
					}
					
					case 1118520607:
					{
						return this.getVictoryPoints(((model.Faction) (((int) (dynargs[0]) )) ));
					}
					
					case 1471772852:
					{
						return this.addVictoryPoints(((model.Faction) (((int) (dynargs[0]) )) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					}
					
					case 82038934:
					{
						return this.validate();
					}
					
					case 559562778:
					{
						return this.getAvailableMissions();
					}
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
				
				}
				
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// Appends the names of this class's own fields and then the base class's, so the combined
		/// list covers every stored field. The names must match the cases in __hx_setField and
		/// __hx_getField.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				#line 10 "src/model/component/poi/POIComponent.hx"
				{
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("signaler");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("m_availableMissions");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("attackCount");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("victoryPoints");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("owningFaction");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("state");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("cardIcon");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("rewards");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("missionsHuman");
					#line 10 "src/model/component/poi/POIComponent.hx"
					baseArr.push("missionsZombie");
				}
				
				#line 10 "src/model/component/poi/POIComponent.hx"
				{
					#line 10 "src/model/component/poi/POIComponent.hx"
					base.__hx_getFields(baseArr);
				}
				
			}
			#line default
		}
		
	}
}


namespace model.component.poi {
	/// <summary>
	/// Callback wrapper that onDelete hands to the base class; it keeps the caller's __return and
	/// forwards a simplified Result to it.
	/// </summary>
	public class POIComponent_onDelete_237__Fun : haxe.lang.Function {
		
		public POIComponent_onDelete_237__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The Result arrives in __fn_dyn1, or in the float slot when __fn_dyn1 holds the runtime's
		/// undefined marker; either way it is cast to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 303 "src/model/component/poi/POIComponent.hx"
				model.Result outcome = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1) )) : ((model.Result) (__fn_dyn1) ));
				#line 303 "src/model/component/poi/POIComponent.hx"
				{
					#line 303 "src/model/component/poi/POIComponent.hx"
					switch (outcome.index) {
						case 0:
						{
							#line 303 "src/model/component/poi/POIComponent.hx"
							string result = haxe.lang.Runtime.toString(outcome.@params[0]);
							{
								#line 303 "src/model/component/poi/POIComponent.hx"
								// An error is rewrapped as a new Error with the same message
								// before it is forwarded.
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(result)) ));
							}
							
							break;
						}
					
						case 1:
						{
							#line 303 "src/model/component/poi/POIComponent.hx"
							// Any success payload from the base is discarded, and the caller
							// receives Nothing.Success.
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
							
							break;
						}
					
					}
					
				}
				
				#line 303 "src/model/component/poi/POIComponent.hx"
				return default(object);
			}
			#line default
		}
		
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.component.poi {
	/// <summary>
	/// Continuation for checkRequirementsForPlayer: it receives the player load result and then
	/// runs the synchronous requirement check on the captured POI.
	/// </summary>
	public class POIComponent_checkRequirementsForPlayer_332__Fun : haxe.lang.Function {
		
		public POIComponent_checkRequirementsForPlayer_332__Fun(model.entity.ModelEntity[] player, model.Faction faction, model.component.poi.POIComponent _g, haxe.lang.Function __return) : base(1, 0) {
			this.player = player;
			this.faction = faction;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Runs once the player load finishes. A load error is passed to __return as an Error; a
		/// loaded player is passed on to checkRequirementsForPlayer_, and its Result is forwarded.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 456 "src/model/component/poi/POIComponent.hx"
				model.Result outcome = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1) )) : ((model.Result) (__fn_dyn1) ));
				#line 456 "src/model/component/poi/POIComponent.hx"
				switch (outcome.index) {
					case 0:
					{
						#line 456 "src/model/component/poi/POIComponent.hx"
						string result = haxe.lang.Runtime.toString(outcome.@params[0]);
						{
							#line 456 "src/model/component/poi/POIComponent.hx"
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(result)) ));
						}
						
						break;
					}
				
					case 1:
					{
						#line 456 "src/model/component/poi/POIComponent.hx"
						model.entity.ModelEntity resultData = ((model.entity.ModelEntity) (outcome.@params[0]) );
						{
							#line 458 "src/model/component/poi/POIComponent.hx"
							// The loaded entity is written into the shared one-element array
							// before being read back for the check.
							this.player[0] = resultData;
							#line 459 "src/model/component/poi/POIComponent.hx"
							// The whole requirement check runs inside the callback, so __return
							// receives either the check's Success(true or false) or its first
							// error.
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (this._g.checkRequirementsForPlayer_(this.player[0], this.faction)) ));
						}
						
						break;
					}
				
				}
				
				#line 456 "src/model/component/poi/POIComponent.hx"
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// One-element array shared with the method that created this callback; slot 0 holds the
		/// loaded player.
		/// </summary>
		public model.entity.ModelEntity[] player;
		
		public model.Faction faction;
		
		/// <summary>
		/// The POIComponent whose missions are checked once the player has loaded.
		/// </summary>
		public model.component.poi.POIComponent _g;
		
		public haxe.lang.Function __return;
		
	}
}
