/*
 * Holds the solo-mode setup of one point of interest and answers questions about it. It keeps a
 * human and a zombie list of campaign entries, each a run of day entries that name a mission, plus
 * a human and a zombie list of patrol mission IDs. validate and validateCampaignEntries check that
 * setup against the allowed campaign types, the day limits and each mission's MissionComponent.
 * The getters find a campaign entry by faction and type, then a day entry by a 1-based day number.
 * getAvailableMissions builds and caches the union of every referenced mission ID, and the __hx_
 * methods give hash-keyed dynamic access to the same fields and methods.
 */
using haxe.lang;
using System;

namespace model.component.poi{
	public class SoloPOIComponent : model.component.ModelComponent, IHxObject, IMissionProvider {
		/// <summary>
		/// Skips all field setup; __hx_createEmpty uses this constructor, so every field keeps its
		/// CLR default until something assigns it.
		/// </summary>
		public SoloPOIComponent(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Normal construction path: the static helper below sets the defaults and runs the
		/// ModelComponent setup.
		/// </summary>
		public SoloPOIComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				model.component.poi.SoloPOIComponent.__hx_ctor_model_component_poi_SoloPOIComponent(this);
			}
		}
		
		
		public static object __meta__;
		/// <summary>
		/// Field metadata is keyed by hashed names. MIN_CAMPAIGN_DAYS and MAX_CAMPAIGN_DAYS are set
		/// here, and validateCampaignEntries checks campaign lengths against them.
		/// </summary>
		static SoloPOIComponent() {
			unchecked {
				// Each per-field metadata object holds one or two tags, all with null values;
				// fieldsMeta then keys these objects by each field's hash, and __meta__ wraps
				// fieldsMeta under one more key.
				object campaignZombieMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object campaignHumanMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object missionsZombieMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object missionsHumanMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object marketingEventMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object skipPOICompleteMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object allowedCampaignTypesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object hasPatrolMissionsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object availableMissionsMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
				object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{125283030, 598751309, 832655789, 1045562493, 1207647268, 1402856705, 1568753030, 1938574846, 1951713684}, new object[]{campaignZombieMeta, hasPatrolMissionsMeta, missionsZombieMeta, campaignHumanMeta, skipPOICompleteMeta, allowedCampaignTypesMeta, missionsHumanMeta, availableMissionsMeta, marketingEventMeta}, new int[]{}, new double[]{});
				global::model.component.poi.SoloPOIComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
				global::model.component.poi.SoloPOIComponent.MIN_CAMPAIGN_DAYS = 3;
				global::model.component.poi.SoloPOIComponent.MAX_CAMPAIGN_DAYS = 20;
			}
		}
		
		
		/// <summary>
		/// Shared constructor body, kept static so the dynamic create path and the constructor run
		/// the same steps.
		/// </summary>
		public static void __hx_ctor_model_component_poi_SoloPOIComponent(model.component.poi.SoloPOIComponent instance) {
			unchecked {
				// skipPOIComplete is assigned before the ModelComponent setup runs, while the
				// remaining fields are assigned after it; keep this order when adding fields.
				instance.skipPOIComplete = false;
				model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(instance);
				// An empty list here means "allow every SoloCampaignType" to
				// validateCampaignEntries, not "allow none".
				instance.allowedCampaignTypes = new global::haxe.root.Array<object>(new object[]{});
				instance.hasPatrolMissions = true;
				// Null marks the mission cache as not yet built; getAvailableMissions fills it on
				// first call.
				instance.m_availableMissions = default(global::utils.StringSet);
			}
		}
		
		
		/// <summary>
		/// Inclusive lower bound on days per campaign entry: an entry with 3 days passes and one
		/// with 2 fails.
		/// </summary>
		public static int MIN_CAMPAIGN_DAYS;
		
		/// <summary>
		/// Inclusive upper bound: an entry with 20 days passes and one with 21 fails.
		/// </summary>
		public static int MAX_CAMPAIGN_DAYS;
		
		/// <summary>
		/// Maps a difficulty to a campaign type by enum index: indexes 0, 1 and 2 all give Normal,
		/// index 3 gives Insane.
		/// </summary>
		public static model.SoloCampaignType getCampaignTypeFromDifficulty(model.component.mission.Difficulty difficulty){
			unchecked {
				switch (difficulty.index) {
				case 0: case 1: case 2:
				{
					return global::model.SoloCampaignType.Normal;
				}
				
				
				case 3:
				{
					return global::model.SoloCampaignType.Insane;
				}
				
				
				default:
				{
					// Any other difficulty index gets the default SoloCampaignType value instead
					// of a real campaign type.
					return default(global::model.SoloCampaignType);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Serialization version 0; this class defines no _upgrade_version step.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		/// <summary>
		/// Builds an instance without running field initialisation, for code that fills the fields
		/// afterwards.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new model.component.poi.SoloPOIComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored; the result always gets the default field values from the
		/// normal constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new model.component.poi.SoloPOIComponent();
			}
		}
		
		
		/// <summary>
		/// Zombie-side campaign entries; each element is read as a SoloCampaignEntry, and
		/// validation expects them in the same order as the allowed campaign types.
		/// </summary>
		public global::haxe.root.Array<object> campaignZombie;
		
		/// <summary>
		/// Human-side campaign entries, with the same layout and ordering rule as campaignZombie.
		/// </summary>
		public global::haxe.root.Array<object> campaignHuman;
		
		/// <summary>
		/// Zombie patrol missions as mission template IDs, read as strings.
		/// </summary>
		public global::haxe.root.Array<object> missionsZombie;
		
		/// <summary>
		/// Human patrol missions as mission template IDs, read as strings.
		/// </summary>
		public global::haxe.root.Array<object> missionsHuman;
		
		public string marketingEvent;
		
		public bool skipPOIComplete;
		
		/// <summary>
		/// Optional ordered list of campaign types; its order fixes which entry type must appear at
		/// each index.
		/// </summary>
		public global::haxe.root.Array<object> allowedCampaignTypes;
		
		/// <summary>
		/// When false, validate skips the difficulty check on both patrol mission lists.
		/// </summary>
		public bool hasPatrolMissions;
		
		/// <summary>
		/// Returns the grind icon by default. It returns the strike icon only when the current
		/// campaign has index 0 and this location is either completed in that campaign or is the
		/// player's current location. Session and progress errors are passed back as Result.Error.
		/// </summary>
		public virtual Result getIconName(){
			unchecked {
				// Default result, also returned unchanged when the entity has no templateID.
				string iconName = "icon_missonSPGrind_up";
				if (!(string.Equals(this.entity.templateID, default(string)))) {
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					Result playerResult = default(Result);
					global::model.system.PlayerSystem playerSystem = model.system.PlayerSystem.m_instance;
					// Creates the PlayerSystem singleton on first use before the session service
					// is queried.
					if (( playerSystem == null )) {
						model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					playerSystem = model.system.PlayerSystem.m_instance;
					global::model.service.session.ISessionService sessionService = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
					playerResult = sessionService.getPlayer();
					// Result index 0 carries an error message and index 1 the value; an error
					// aborts the whole icon lookup.
					switch (playerResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						return Result.Error(msg);
					}
					
					
					case 1:
					{
						player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						break;
					}
					
					
					}
					
					model.component.player.PlayerProgressionStatsComponent playerSoloProgress = default(model.component.player.PlayerProgressionStatsComponent);
					global::System.Type playerSoloProgressCls = typeof(global::model.component.player.PlayerProgressionStatsComponent);
					model.component.player.PlayerProgressionStatsComponent foundComponent;
					global::System.Type cls = playerSoloProgressCls;
					// Uses the entity's type-keyed component map when it already holds the
					// progress component, and otherwise asks getComponent_ for it.
					if (player.m_componentTypeMap.exists(cls)) {
						foundComponent = ( (model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(cls).value) )) );
					}
					else {
						foundComponent = ( (model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(playerSoloProgressCls)) );
					}
					
					playerSoloProgress = foundComponent;
					model.SoloCampaignType currentCampaign = playerSoloProgress.getCurrentCampaign();
					bool isCurrentMissionCompleted = default(bool);
					// Completion is checked for this POI's templateID within the player's current
					// campaign only.
					Result isCurrentMissionCompletedResult = playerSoloProgress.isCompleted(this.entity.templateID, currentCampaign);
					switch (isCurrentMissionCompletedResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(isCurrentMissionCompletedResult.@params[0]);
						return Result.Error(msg);
					}
					
					
					case 1:
					{
						bool isCompleted = global::haxe.lang.Runtime.toBool(isCurrentMissionCompletedResult.@params[0]);
						isCurrentMissionCompleted = isCompleted;
						break;
					}
					
					
					}
					
					string currentPOI = playerSoloProgress.getCurrentLocation();
					bool isSoloNormalCampaign = default(bool);
					// Only campaign index 0 can give the strike icon; every other campaign keeps
					// the grind icon.
					switch (currentCampaign.index) {
					case 0:
					{
						isSoloNormalCampaign = true;
						break;
					}
					
					
					default:
					{
						isSoloNormalCampaign = false;
						break;
					}
					
					}
					
					// Worked case: campaign index 0, the POI is not completed but equals the
					// current location, so this is true and the strike icon is used; with campaign
					// index 1, it stays false whatever the progress shows.
					bool firstTimeLocation = false;
					if (isSoloNormalCampaign) {
						firstTimeLocation = ( isCurrentMissionCompleted || string.Equals(this.entity.templateID, currentPOI) );
					}
					
					bool hasBeenAtLocation;
					hasBeenAtLocation = (( isSoloNormalCampaign && firstTimeLocation ));
					if (hasBeenAtLocation) {
						iconName = "icon_missonSPstrike_up";
					}
					
				}
				
				return Result.Success(iconName);
			}
		}
		
		
		/// <summary>
		/// Runs checks in a fixed order (human campaigns, zombie campaigns, then patrol missions)
		/// and returns the first error text, or null when all pass.
		/// </summary>
		public virtual string validate(){
			unchecked {
				string humanValidationResult = this.validateCampaignEntries(this.campaignHuman);
				if (!(string.Equals(humanValidationResult, default(string)))) {
					return humanValidationResult;
				}
				
				string zombieValidationResult = this.validateCampaignEntries(this.campaignZombie);
				if (!(string.Equals(zombieValidationResult, default(string)))) {
					return zombieValidationResult;
				}
				
				if (this.hasPatrolMissions) {
					// Patrol missions may use any of these four difficulties; validateMissions
					// reports anything outside them.
					global::haxe.root.Array<object> allowedDifficulties = new global::haxe.root.Array<object>(new object[]{global::model.component.mission.Difficulty.Easy, global::model.component.mission.Difficulty.Medium, global::model.component.mission.Difficulty.Hard, global::model.component.mission.Difficulty.Insane});
					Result humanValidationResult1 = model.component.poi.POIComponent.validateMissions(this.missionsHuman, allowedDifficulties, false);
					switch (humanValidationResult1.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(humanValidationResult1.@params[0]);
						// Prefixes the list name so the error says which faction's patrol list
						// failed.
						return global::haxe.lang.Runtime.concat("missionsHuman: ", msg);
					}
					
					
					case 1:
					{
						break;
					}
					
					
					}
					
					Result zombieValidationResult1 = model.component.poi.POIComponent.validateMissions(this.missionsZombie, allowedDifficulties, false);
					switch (zombieValidationResult1.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(zombieValidationResult1.@params[0]);
						return global::haxe.lang.Runtime.concat("missionsZombie: ", msg);
					}
					
					
					case 1:
					{
						break;
					}
					
					
					}
					
				}
				
				return default(string);
			}
		}
		
		
		/// <summary>
		/// Checks one faction's campaign list and returns the first problem as text, or null when
		/// the list passes. Entries must match the allowed types one to one and in order. Each
		/// entry must have a day count within the limits, and each day needs rewards and a mission
		/// that has a MissionComponent. A day's mission must also obey the requiredUnits rule for
		/// its campaign type.
		/// </summary>
		public virtual string validateCampaignEntries(global::haxe.root.Array<object> entries){
			unchecked {
				global::haxe.root.Array<object> allowedCampaignTypes;
				// An empty configured list falls back to every value of SoloCampaignType, in enum
				// order.
				if (( this.allowedCampaignTypes.length == 0 )) {
					allowedCampaignTypes = global::haxe.root.Type.allEnums<object>(typeof(model.SoloCampaignType));
				}
				else {
					allowedCampaignTypes = this.allowedCampaignTypes;
				}
				
				// Example: 3 allowed types and 1 entry; slice(1, 3) lists the 2nd and 3rd types as
				// missing.
				if (( allowedCampaignTypes.length > entries.length )) {
					string missingCampaignsList = allowedCampaignTypes.slice(entries.length, new global::haxe.lang.Null<int>(allowedCampaignTypes.length, true)).join(", ");
					return global::haxe.lang.Runtime.concat("Missing SoloCampaignEntrys for the following SoloCampaignTypes: ", missingCampaignsList);
				}
				
				{
					int entryIndex = 0;
					int entryCount = entries.length;
					while (( entryIndex < entryCount )) {
						int i = entryIndex++;
						model.component.poi.SoloCampaignEntry entry = ( (model.component.poi.SoloCampaignEntry) (entries[i]) );
						// Only reached when there are more entries than allowed types, since the
						// shortfall case returned above.
						if (( i >= allowedCampaignTypes.length )) {
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Found ", global::haxe.lang.Runtime.toString(( (object) (entries.length) ))), " SoloCampaignEntry\'s, but should not have more than "), global::haxe.lang.Runtime.toString(( (object) (allowedCampaignTypes.length) )));
						}
						
						// Position matters: the entry at index i must carry exactly the i-th
						// allowed type.
						if (! (global::haxe.root.Type.enumEq<object>(entry.campaignType, ( (model.SoloCampaignType) (allowedCampaignTypes[i]) ))) ) {
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SoloCampaignEntry at index ", global::haxe.lang.Runtime.toString(( (object) (i) ))), " should be "), global::haxe.root.Std.@string(( (model.SoloCampaignType) (allowedCampaignTypes[i]) ))), ", but found "), global::haxe.root.Std.@string(entry.campaignType));
						}
						
						int campaignLength = entry.days.length;
						if (( campaignLength < model.component.poi.SoloPOIComponent.MIN_CAMPAIGN_DAYS )) {
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("a SoloCampaignEntry has ", global::haxe.lang.Runtime.toString(( (object) (campaignLength) ))), " day(s), but needs at least "), global::haxe.lang.Runtime.toString(( (object) (model.component.poi.SoloPOIComponent.MIN_CAMPAIGN_DAYS) )));
						}
						
						if (( campaignLength > model.component.poi.SoloPOIComponent.MAX_CAMPAIGN_DAYS )) {
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("a SoloCampaignEntry has ", global::haxe.lang.Runtime.toString(( (object) (campaignLength) ))), " day(s), but can have at most "), global::haxe.lang.Runtime.toString(( (object) (model.component.poi.SoloPOIComponent.MAX_CAMPAIGN_DAYS) )));
						}
						
						{
							int dayIndex = 0;
							global::haxe.root.Array<object> days = entry.days;
							while (( dayIndex < days.length )) {
								model.component.poi.SoloCampaignDayEntry day = ( (model.component.poi.SoloCampaignDayEntry) (days[dayIndex]) );
								++ dayIndex;
								// A null rewards list on any day fails the whole list.
								if (( day.rewards == null )) {
									return "Cannot have null rewards entry in CampaignDayEntry";
								}
								
								model.component.mission.MissionComponent missionComponent = null;
								// The day's mission ID must resolve to a singleton
								// MissionComponent; a lookup error is returned together with the
								// mission ID.
								Result missionComponentResult = model.entity.ModelEntity.getSingletonComponent<object>(day.mission, null, typeof(model.component.mission.MissionComponent));
								switch (missionComponentResult.index) {
								case 1:
								{
									model.component.mission.MissionComponent missionComp = ( (model.component.mission.MissionComponent) (missionComponentResult.@params[0]) );
									missionComponent = missionComp;
									break;
								}
								
								
								case 0:
								{
									string msg = global::haxe.lang.Runtime.toString(missionComponentResult.@params[0]);
									return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not get MissionComponent for ", day.mission), ": "), msg);
								}
								
								
								}
								
								// Type index 1 (its error text calls it Insane) needs at least one
								// requiredUnits entry, index 0 (Normal) needs none; other indexes
								// have no rule here.
								switch (( (model.SoloCampaignType) (allowedCampaignTypes[i]) ).index) {
								case 1:
								{
									if (( missionComponent.requiredUnits.length == 0 )) {
										return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, day.mission), " is missing requiredUnits, but Insane campaign missions must have them");
									}
									
									break;
								}
								
								
								case 0:
								{
									if (( missionComponent.requiredUnits.length != 0 )) {
										return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, day.mission), " has requiredUnits, but Normal campaign missions should not");
									}
									
									break;
								}
								
								
								}
								
							}
							
						}
						
					}
					
				}
				
				return default(string);
			}
		}
		
		
		/// <summary>
		/// Scans the faction's list and stops at the first entry whose campaignType equals the
		/// requested type. Factions other than Human and Zombie return the default entry.
		/// </summary>
		public virtual model.component.poi.SoloCampaignEntry getCampaignEntry(Faction faction, model.SoloCampaignType campaignType){
			unchecked {
				switch (faction) {
				case Faction.Human:
				{
					int campaignPosition = 0;
					global::haxe.root.Array<object> humanEntries = this.campaignHuman;
					int humanCount = humanEntries.length;
					int humanFound = -1;
					int humanIndex = 0;
					while (( humanIndex < humanCount )) {
						int i = humanIndex++;
						if (global::haxe.root.Type.enumEq<object>(( (model.component.poi.SoloCampaignEntry) (humanEntries[i]) ).campaignType, campaignType)) {
							humanFound = i;
							break;
						}
						
					}
					
					// Holds -1 when no entry of the requested type was found in the list.
					campaignPosition = humanFound;
					return ( (model.component.poi.SoloCampaignEntry) (this.campaignHuman[campaignPosition]) );
				}
				
				
				case Faction.Zombie:
				{
					int campaignPosition1 = 0;
					global::haxe.root.Array<object> zombieEntries = this.campaignZombie;
					int zombieCount = zombieEntries.length;
					int zombieFound = -1;
					int zombieIndex = 0;
					while (( zombieIndex < zombieCount )) {
						int i1 = zombieIndex++;
						if (global::haxe.root.Type.enumEq<object>(( (model.component.poi.SoloCampaignEntry) (zombieEntries[i1]) ).campaignType, campaignType)) {
							zombieFound = i1;
							break;
						}
						
					}
					
					campaignPosition1 = zombieFound;
					return ( (model.component.poi.SoloCampaignEntry) (this.campaignZombie[campaignPosition1]) );
				}
				
				
				default:
				{
					return default(model.component.poi.SoloCampaignEntry);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Day count of the matched entry; it depends on getCampaignEntry finding an entry.
		/// </summary>
		public virtual int getCampaignLength(Faction faction, model.SoloCampaignType campaignType){
			unchecked {
				model.component.poi.SoloCampaignEntry entry = this.getCampaignEntry(faction, campaignType);
				return entry.days.length;
			}
		}
		
		
		/// <summary>
		/// Day is 1-based and clamped into the entry's range, so out-of-range days reuse the first
		/// or last day.
		/// </summary>
		public virtual model.component.poi.SoloCampaignDayEntry getCampaignDayEntry(Faction faction, model.SoloCampaignType campaignType, int day){
			unchecked {
				model.component.poi.SoloCampaignEntry entry = this.getCampaignEntry(faction, campaignType);
				int index = 0;
				// Example with 5 days: day 0 gives dayIndex -1 and index 0, day 3 gives index 2,
				// and day 9 clamps to index 4.
				int dayIndex = ( day - 1 );
				int lastIndex = ( entry.days.length - 1 );
				if (( dayIndex < 0 )) {
					index = 0;
				}
				else if (( dayIndex > lastIndex )) {
					index = lastIndex;
				}
				else {
					index = dayIndex;
				}
				
				return ( (model.component.poi.SoloCampaignDayEntry) (entry.days[index]) );
			}
		}
		
		
		/// <summary>
		/// Same lookup and clamping as getCampaignDayEntry, returning only that day's mission ID.
		/// </summary>
		public string getCampaignDayMission(Faction faction, model.SoloCampaignType campaignType, int day){
			unchecked {
				return this.getCampaignDayEntry(faction, campaignType, day).mission;
			}
		}
		
		
		/// <summary>
		/// Returns the stored list itself, so changes made through it also change this component,
		/// and the cached set from getAvailableMissions does not see them.
		/// </summary>
		public virtual global::haxe.root.Array<object> getPatrolMissions(Faction faction){
			unchecked {
				switch (faction) {
				case Faction.Human:
				{
					return this.missionsHuman;
				}
				
				
				case Faction.Zombie:
				{
					return this.missionsZombie;
				}
				
				
				default:
				{
					return default(global::haxe.root.Array<object>);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the ID of the first patrol mission of the faction whose MissionComponent
		/// difficulty equals the requested one. A failed component lookup stops the scan with that
		/// error, even if a later mission would match.
		/// </summary>
		public virtual Result getMissionByDifficulty(Faction faction, model.component.mission.Difficulty difficulty){
			unchecked {
				global::haxe.root.Array<object> missions = default(global::haxe.root.Array<object>);
				switch (faction) {
				case Faction.Human:
				{
					missions = this.missionsHuman;
					break;
				}
				
				
				case Faction.Zombie:
				{
					missions = this.missionsZombie;
					break;
				}
				
				
				}
				
				{
					int missionIndex = 0;
					global::haxe.root.Array<object> missionList = missions;
					while (( missionIndex < missionList.length )) {
						string missionID = global::haxe.lang.Runtime.toString(missionList[missionIndex]);
						++ missionIndex;
						model.component.mission.MissionComponent missionComponent = default(model.component.mission.MissionComponent);
						Result missionComponentResult = model.entity.ModelEntity.getSingletonComponent<object>(missionID, null, typeof(model.component.mission.MissionComponent));
						switch (missionComponentResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(missionComponentResult.@params[0]);
							return Result.Error(msg);
						}
						
						
						case 1:
						{
							model.component.mission.MissionComponent missionComp = ( (model.component.mission.MissionComponent) (missionComponentResult.@params[0]) );
							missionComponent = missionComp;
							break;
						}
						
						
						}
						
						if (global::haxe.root.Type.enumEq<object>(difficulty, missionComponent.difficulty)) {
							return Result.Success(missionID);
						}
						
					}
					
				}
				
				// Reached only when no mission in the list has the requested difficulty.
				return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot find mission of difficulty ", global::haxe.root.Std.@string(difficulty)), " in poi "), this.entity.templateID));
			}
		}
		
		
		/// <summary>
		/// Cache for getAvailableMissions; null means not yet built.
		/// </summary>
		public global::utils.StringSet m_availableMissions;
		
		/// <summary>
		/// Builds, on the first call, one set of every mission ID this POI refers to. It takes both
		/// patrol lists and every day of both campaign lists. Later calls return the same set, so
		/// later edits to those lists are not reflected until this field is set back to null.
		/// </summary>
		public virtual global::utils.StringSet getAvailableMissions() {
			unchecked {
				if (( this.m_availableMissions == null )) {
					this.m_availableMissions = new global::utils.StringSet();
					{
						global::utils.StringSet humanSet = this.m_availableMissions;
						object humanIterator = this.missionsHuman.iterator();
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(humanIterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
							string item = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(humanIterator, "next", 1224901875, default(global::haxe.root.Array)));
							// m_count only rises for a new key, so a mission used by several lists
							// or days counts once.
							if (! (humanSet.m_map.exists(item)) ) {
								humanSet.m_count++;
								humanSet.m_map.@set(item, 0);
							}
							
						}
						
					}
					
					{
						global::utils.StringSet zombieSet = this.m_availableMissions;
						object zombieIterator = this.missionsZombie.iterator();
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(zombieIterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
							string item1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(zombieIterator, "next", 1224901875, default(global::haxe.root.Array)));
							if (! (zombieSet.m_map.exists(item1)) ) {
								zombieSet.m_count++;
								zombieSet.m_map.@set(item1, 0);
							}
							
						}
						
					}
					
					{
						// Adds the mission of every day in every human campaign entry, whatever
						// its campaign type.
						int entryIndex = 0;
						global::haxe.root.Array<object> entries = this.campaignHuman;
						while (( entryIndex < entries.length )) {
							model.component.poi.SoloCampaignEntry d = ( (model.component.poi.SoloCampaignEntry) (entries[entryIndex]) );
							++ entryIndex;
							{
								int dayIndex = 0;
								global::haxe.root.Array<object> days = d.days;
								while (( dayIndex < days.length )) {
									model.component.poi.SoloCampaignDayEntry day = ( (model.component.poi.SoloCampaignDayEntry) (days[dayIndex]) );
									++ dayIndex;
									{
										global::utils.StringSet missionSet = this.m_availableMissions;
										string item2 = day.mission;
										if (! (missionSet.m_map.exists(item2)) ) {
											missionSet.m_count++;
											missionSet.m_map.@set(item2, 0);
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
					{
						// Same walk over the zombie campaign entries.
						int entryIndex = 0;
						global::haxe.root.Array<object> entries = this.campaignZombie;
						while (( entryIndex < entries.length )) {
							model.component.poi.SoloCampaignEntry d = ( (model.component.poi.SoloCampaignEntry) (entries[entryIndex]) );
							++ entryIndex;
							{
								int dayIndex = 0;
								global::haxe.root.Array<object> days = d.days;
								while (( dayIndex < days.length )) {
									model.component.poi.SoloCampaignDayEntry day = ( (model.component.poi.SoloCampaignDayEntry) (days[dayIndex]) );
									++ dayIndex;
									{
										global::utils.StringSet missionSet = this.m_availableMissions;
										string item2 = day.mission;
										if (! (missionSet.m_map.exists(item2)) ) {
											missionSet.m_count++;
											missionSet.m_map.@set(item2, 0);
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				return this.m_availableMissions;
			}
		}
		
		
		/// <summary>
		/// Assigns a field chosen by the hash of its name and converts the value to the field's
		/// type. Any hash not matched here goes to ModelComponent.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1938574846:
				{
					// Also lets the mission cache be replaced or cleared, and getAvailableMissions
					// rebuilds it on its next call when it is null.
					this.m_availableMissions = ((global::utils.StringSet) (value) );
					return value;
				}
				
				
				case 598751309:
				{
					this.hasPatrolMissions = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1402856705:
				{
					this.allowedCampaignTypes = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 1207647268:
				{
					this.skipPOIComplete = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1951713684:
				{
					this.marketingEvent = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1568753030:
				{
					this.missionsHuman = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 832655789:
				{
					this.missionsZombie = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 1045562493:
				{
					this.campaignHuman = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 125283030:
				{
					this.campaignZombie = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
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
		/// Returns a bound Closure for method hashes and the current value for field hashes;
		/// unknown hashes go to ModelComponent.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 559562778:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getAvailableMissions", 559562778)) );
				}
				
				
				case 1872475752:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getMissionByDifficulty", 1872475752)) );
				}
				
				
				case 1383639689:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getPatrolMissions", 1383639689)) );
				}
				
				
				case 1440716470:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCampaignDayMission", 1440716470)) );
				}
				
				
				case 998244444:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCampaignDayEntry", 998244444)) );
				}
				
				
				case 530025292:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCampaignLength", 530025292)) );
				}
				
				
				case 1772343500:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCampaignEntry", 1772343500)) );
				}
				
				
				case 1856733226:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validateCampaignEntries", 1856733226)) );
				}
				
				
				case 82038934:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validate", 82038934)) );
				}
				
				
				case 469432602:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getIconName", 469432602)) );
				}
				
				
				case 1938574846:
				{
					return this.m_availableMissions;
				}
				
				
				case 598751309:
				{
					return ((bool) (this.hasPatrolMissions) );
				}
				
				
				case 1402856705:
				{
					return this.allowedCampaignTypes;
				}
				
				
				case 1207647268:
				{
					return ((bool) (this.skipPOIComplete) );
				}
				
				
				case 1951713684:
				{
					return this.marketingEvent;
				}
				
				
				case 1568753030:
				{
					return this.missionsHuman;
				}
				
				
				case 832655789:
				{
					return this.missionsZombie;
				}
				
				
				case 1045562493:
				{
					return this.campaignHuman;
				}
				
				
				case 125283030:
				{
					return this.campaignZombie;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method chosen by hash, casting each dynamic argument to the parameter type; the
		/// argument positions must match the method's parameter order.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
				case 559562778:
				{
					return this.getAvailableMissions();
				}
				
				
				case 1872475752:
				{
					return this.getMissionByDifficulty(((Faction) (dynargs[0]) ), ((model.component.mission.Difficulty) (dynargs[1]) ));
				}
				
				
				case 1383639689:
				{
					return this.getPatrolMissions(((Faction) (dynargs[0]) ));
				}
				
				
				case 1440716470:
				{
					return this.getCampaignDayMission(((Faction) (dynargs[0]) ), ((model.SoloCampaignType) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 998244444:
				{
					return this.getCampaignDayEntry(((Faction) (dynargs[0]) ), ((model.SoloCampaignType) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 530025292:
				{
					return this.getCampaignLength(((Faction) (dynargs[0]) ), ((model.SoloCampaignType) (dynargs[1]) ));
				}
				
				
				case 1772343500:
				{
					return this.getCampaignEntry(((Faction) (dynargs[0]) ), ((model.SoloCampaignType) (dynargs[1]) ));
				}
				
				
				case 1856733226:
				{
					return this.validateCampaignEntries(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) )));
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				case 469432602:
				{
					return this.getIconName();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's serializable field names first, then adds the base class's names to
		/// the same array.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_availableMissions");
				baseArr.push("hasPatrolMissions");
				baseArr.push("allowedCampaignTypes");
				baseArr.push("skipPOIComplete");
				baseArr.push("marketingEvent");
				baseArr.push("missionsHuman");
				baseArr.push("missionsZombie");
				baseArr.push("campaignHuman");
				baseArr.push("campaignZombie");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
