/*
 * Describes daily quests. Two parameterized enums say what a quest counts and where a trophy is
 * earned, DailyQuestComponent holds one quest's kind, requirements, goal, description value and
 * rewards, and DailyQuestProgressEvent reports an amount of progress toward a quest kind.
 * DailyQuestTypeUtils.matches compares two quest kinds. For trophy quests it resolves the
 * right-hand location through the WorldSystem instance and inspects which components that location
 * entity has. The component and the event also expose their fields by hash through the
 * getField/setField overrides, so dynamic access reaches the same fields as direct access.
 */
using haxe.lang;
using haxe.root;
using model.component.poi;
using model.component.pvp;
using model.entity;
using model.system;

namespace model.component.dailyquest{
	/// <summary>
	/// Choice of trophy location. The index given to the base constructor selects the case, and
	/// params holds that case's arguments; only POI carries one, a location template string.
	/// </summary>
	public class TrophyLocationType : ParamEnum
	{
			public TrophyLocationType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Tag names in index order. getTag reads this array by index, so each name's position must
		/// equal the index its factory passes to the constructor.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"GuildRaid", "PVP", "WorldEvent", "Solo", "POI"};
		
		public static readonly TrophyLocationType GuildRaid = new TrophyLocationType(0, null);
		
		public static readonly TrophyLocationType PVP = new TrophyLocationType(1, null);
		
		public static readonly TrophyLocationType WorldEvent = new TrophyLocationType(2, null);
		
		public static readonly TrophyLocationType Solo = new TrophyLocationType(3, null);
		
		/// <summary>
		/// Builds a new instance on each call, with the location in params[0]. The four
		/// argument-free cases are shared static instances.
		/// </summary>
		public static TrophyLocationType POI(string location){
				return new TrophyLocationType(4, new object[]{location});
			}
			
		
		public override string getTag()
		{
			return __hx_constructs[index];
		}
	}
}
namespace model.component.dailyquest{
	/// <summary>
	/// Kind of daily quest, built the same way. SpawnUnit and KillUnit carry an array of unit IDs
	/// in params[0], and Trophies carries a TrophyLocationType.
	/// </summary>
	public class DailyQuestType : ParamEnum
	{
			public DailyQuestType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"TotalQuests", "SpawnUnit", "SpawnAnyUnit", "SpawnDrone", "KillUnit", "KillAnyUnit", "KillDrone", "MolotovIgniteAnyUnitOrDrone", "StimZAnyUnitOrDrone", "GeyserSpawnDrone", "Trophies"};
		
		public static readonly DailyQuestType TotalQuests = new DailyQuestType(0, null);
		
		public static DailyQuestType SpawnUnit(Array<object> units){
				return new DailyQuestType(1, new object[]{units});
			}
			
		
		public static readonly DailyQuestType SpawnAnyUnit = new DailyQuestType(2, null);
		
		public static readonly DailyQuestType SpawnDrone = new DailyQuestType(3, null);
		
		public static DailyQuestType KillUnit(Array<object> units){
				return new DailyQuestType(4, new object[]{units});
			}
			
		
		public static readonly DailyQuestType KillAnyUnit = new DailyQuestType(5, null);
		
		public static readonly DailyQuestType KillDrone = new DailyQuestType(6, null);
		
		public static readonly DailyQuestType MolotovIgniteAnyUnitOrDrone = new DailyQuestType(7, null);
		
		public static readonly DailyQuestType StimZAnyUnitOrDrone = new DailyQuestType(8, null);
		
		public static readonly DailyQuestType GeyserSpawnDrone = new DailyQuestType(9, null);
		
		public static DailyQuestType Trophies(TrophyLocationType location){
				return new DailyQuestType(10, new object[]{location});
			}
			
		
		public override string getTag()
		{
			return __hx_constructs[index];
		}
	}
}
namespace model.component.dailyquest{
	public class DailyQuestTypeUtils : HxObject, global::continuation.Async
	{
		public DailyQuestTypeUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DailyQuestTypeUtils()
		{
			global::model.component.dailyquest.DailyQuestTypeUtils.__hx_ctor_model_component_dailyquest_DailyQuestTypeUtils(this);
		}
		
		
		public static void __hx_ctor_model_component_dailyquest_DailyQuestTypeUtils(global::model.component.dailyquest.DailyQuestTypeUtils __temp_me460)
		{
		}
		
		
		/// <summary>
		/// Returns Success(true) or Success(false) for whether lhs and rhs count as the same quest
		/// kind, or Error when a trophy location lookup fails. The test is not symmetric. For
		/// SpawnUnit and KillUnit it is true when the two unit lists share at least one ID, and for
		/// Trophies the right-hand location must be a POI.
		/// </summary>
		public static Result matches(global::model.component.dailyquest.DailyQuestType lhs, global::model.component.dailyquest.DailyQuestType rhs)
		{
			bool isSameType = false;
			switch (lhs.index) {
				case 1:
				{
					global::haxe.root.Array<object> spawnUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (lhs.@params[0]) ))) );
					if (( rhs.index == 1 )) {
						global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rhs.@params[0]) ))) );
						int unitIndex = 0;
						// The outer loop takes each lhs unit ID in turn and scans the whole rhs
						// list for it, and the first hit ends both loops. Example: lhs ["a","b"]
						// against rhs ["c","b"] finds "b" on the second outer pass and gives true.
						// An empty list on either side leaves the result false.
						while (( unitIndex < spawnUnits.length )) {
							string unitID = global::haxe.lang.Runtime.toString(spawnUnits[unitIndex]);
							 ++ unitIndex;
							bool found = false;
							int otherIndex = 0;
							while (( otherIndex < units.length )) {
								if (string.Equals(global::haxe.lang.Runtime.toString(units[otherIndex]), unitID)) {
									found = true;
									break;
								}
								
								 ++ otherIndex;
							}
							
							if (found) {
								isSameType = true;
								break;
							}
							
						}
						
					}
					
					break;
				}
				
				
				// Runs the same overlap test as the SpawnUnit case, on kill lists. A SpawnUnit
				// quest never matches a KillUnit quest, because the rhs index must also be 4.
				case 4:
				{
					global::haxe.root.Array<object> killUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (lhs.@params[0]) ))) );
					if (( rhs.index == 4 )) {
						global::haxe.root.Array<object> units1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rhs.@params[0]) ))) );
						int unitIndex1 = 0;
						while (( unitIndex1 < killUnits.length )) {
							string unitID1 = global::haxe.lang.Runtime.toString(killUnits[unitIndex1]);
							 ++ unitIndex1;
							bool found1 = false;
							int otherIndex1 = 0;
							while (( otherIndex1 < units1.length )) {
								if (string.Equals(global::haxe.lang.Runtime.toString(units1[otherIndex1]), unitID1)) {
									found1 = true;
									break;
								}
								
								 ++ otherIndex1;
							}
							
							if (found1) {
								isSameType = true;
								break;
							}
							
						}
						
					}
					
					break;
				}
				
				
				case 10:
				{
					global::model.component.dailyquest.TrophyLocationType locationType = ((global::model.component.dailyquest.TrophyLocationType)(lhs.@params[0]) );
					if (( rhs.index == 10 )) {
						global::model.component.dailyquest.TrophyLocationType locationType1 = ((global::model.component.dailyquest.TrophyLocationType)(rhs.@params[0]) );
						// Only a POI location on the right side is resolved. Any other rhs
						// location leaves the result false, so Trophies(PVP) against Trophies(PVP)
						// gives false.
						if (( locationType1.index == 4 )) {
							string templateID = global::haxe.lang.Runtime.toString(locationType1.@params[0]);
							global::model.entity.ModelEntity entity = null;
							global::model.system.WorldSystem worldSys = default(global::model.system.WorldSystem);
							// WorldSystem is created here on first use if no instance exists yet,
							// so this call can construct the world system as a side effect.
							if (global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem)) {
								global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
							}
							
							worldSys = global::model.system.WorldSystem.m_instance;
							// The lookup runs before lhs is examined. A failed lookup therefore
							// returns Error even when lhs is itself a POI that needs only a string
							// comparison.
							global::model.Result entityResult = worldSys.getWorldLocationByTemplateID(templateID);
							switch (entityResult.index) {
								case 0:
								{
									string errTxt = global::haxe.lang.Runtime.toString(entityResult.@params[0]);
									return global::model.Result.Error(((string) (errTxt) ));
								}
								
								
								case 1:
								{
									entity = ((global::model.entity.ModelEntity)(entityResult.@params[0]) );
									break;
								}
								
								
							}
							
							// With the rhs entity found, the lhs location picks the test. A POI
							// compares template ID strings. GuildRaid, PVP, WorldEvent and Solo
							// check the entity for RaidPOIComponent, PVPArenaComponent,
							// POIComponent and SoloPOIComponent respectively. Example: lhs
							// Trophies(Solo) against rhs Trophies(POI("t")) is true only if the
							// entity found for "t" has a SoloPOIComponent.
							switch (locationType.index) {
								case 4:
								{
									string templateID1 = global::haxe.lang.Runtime.toString(locationType.@params[0]);
									isSameType = string.Equals(templateID1, templateID);
									break;
								}
								
								
								case 0:
								{
									isSameType = entity.hasComponent(typeof(global::model.component.poi.RaidPOIComponent));
									break;
								}
								
								
								case 2:
								{
									isSameType = entity.hasComponent(typeof(global::model.component.poi.POIComponent));
									break;
								}
								
								
								case 1:
								{
									isSameType = entity.hasComponent(typeof(global::model.component.pvp.PVPArenaComponent));
									break;
								}
								
								
								case 3:
								{
									isSameType = entity.hasComponent(typeof(global::model.component.poi.SoloPOIComponent));
									break;
								}
								
								
							}
							
						}
						
					}
					
					break;
				}
				
				
				// Argument-free kinds are compared with Type.enumEq, so they match only the
				// identical kind; KillDrone against SpawnDrone gives false.
				case 0:
				case 2:
				case 3:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				{
					isSameType = global::haxe.root.Type.enumEq<object>(((object) (lhs) ), ((object) (rhs) ));
					break;
				}
				
				
			}
			
			// The boolean is boxed as the Success value, so callers read it from params[0].
			return global::model.Result.Success(((object) (isSameType) ));
		}
		
		
		/// <summary>
		/// Builds an instance through the empty constructor, which skips the constructor body.
		/// __hx_create instead runs the normal constructor and ignores arr.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new global::model.component.dailyquest.DailyQuestTypeUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(Array arr)
		{
			return new global::model.component.dailyquest.DailyQuestTypeUtils();
		}
		
		
	}
}
namespace model.component.dailyquest{
	/// <summary>
	/// Definition of one daily quest: its kind, requirement list, goal count, integer description
	/// value and reward list.
	/// </summary>
	public class DailyQuestComponent : ModelComponent
	{
		/// <summary>
		/// Builds __meta__ as nested dynamic objects. An outer entry holds a per-field table with
		/// one entry for each of the five stored fields, and each entry has a single key whose
		/// value is left null.
		/// </summary>
		static DailyQuestComponent()
		{
			object typeMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object requirementsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object goalCountMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object descriptionMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object rewardsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{733865508, 1245826960, 1292432058, 1595738364, 2042521276}, new object[]{rewardsMeta, requirementsMeta, typeMeta, descriptionMeta, goalCountMeta}, new int[0], new double[0]);
			global::model.component.dailyquest.DailyQuestComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		
		
		public DailyQuestComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The public constructor chains to ModelComponent's initializer through the static helper.
		/// The EmptyObject overload skips that step.
		/// </summary>
		public DailyQuestComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.dailyquest.DailyQuestComponent.__hx_ctor_model_component_dailyquest_DailyQuestComponent(this);
		}
		
		
		public static void __hx_ctor_model_component_dailyquest_DailyQuestComponent(global::model.component.dailyquest.DailyQuestComponent __temp_me461)
		{
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me461);
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.dailyquest.DailyQuestComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(Array arr)
		{
			return new global::model.component.dailyquest.DailyQuestComponent();
		}
		
		
		/// <summary>
		/// Returns null when the definition passes, otherwise the message of the first failed
		/// check. goalCount is checked before rewards, so a quest with goalCount 0 and no rewards
		/// reports only the goalCount message.
		/// </summary>
		public virtual string validate()
		{
			if (( this.goalCount < 1 )) {
				return "goalCount must be at least 1";
			}
			
			if (( this.rewards.length < 1 )) {
				return "must have at least 1 reward";
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Float write path. goalCount and description are set from the double by a C# cast, which
		/// truncates toward zero (2.9 becomes 2). Any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 2042521276:
				{
					this.goalCount = ((int) (value) );
					return value;
				}
				
				
				case 1595738364:
				{
					this.description = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object write path. Numbers pass through Runtime.toInt and arrays through
		/// Array.__hx_cast, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1292432058:
				{
					this.type = ((global::model.component.dailyquest.DailyQuestType) (value) );
					return value;
				}
				
				
				case 1245826960:
				{
					this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 2042521276:
				{
					this.goalCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1595738364:
				{
					this.description = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 733865508:
				{
					this.rewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Read path. Fields are returned boxed, the validate case returns a Closure bound to this
		/// instance, and anything else is resolved by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 2042521276:
				{
					return this.goalCount;
				}
				
				
				case 1595738364:
				{
					return this.description;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 1245826960:
				{
					return this.requirements;
				}
				
				
				case 733865508:
				{
					return this.rewards;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 2042521276:
				{
					return ((double) (this.goalCount) );
				}
				
				
				case 1595738364:
				{
					return ((double) (this.description) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call entry. Only validate is handled here, and it ignores dynargs.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash) {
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
		
		
		/// <summary>
		/// This class pushes its own field names before the base class appends its names, so the
		/// list runs from this class's fields to its ancestors' fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("rewards");
			baseArr.push("description");
			baseArr.push("goalCount");
			baseArr.push("requirements");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
		public global::model.component.dailyquest.DailyQuestType type;
		
		public Array<object> requirements;
		
		public int goalCount;
		
		/// <summary>
		/// Stored as an int, not text; both setters convert incoming values to int.
		/// </summary>
		public int description;
		
		public Array<object> rewards;
	}
}
namespace model.component.dailyquest{
	/// <summary>
	/// Event named DailyQuestProgress. It carries the quest kind that progressed and by how much.
	/// </summary>
	public class DailyQuestProgressEvent : ModelEntityEvent
	{
			public DailyQuestProgressEvent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public DailyQuestProgressEvent(DailyQuestType questType, int progressAmount) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.dailyquest.DailyQuestProgressEvent.__hx_ctor_model_component_dailyquest_DailyQuestProgressEvent(this, questType, progressAmount);
		}
		
		
		public static void __hx_ctor_model_component_dailyquest_DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestProgressEvent __temp_me462, global::model.component.dailyquest.DailyQuestType questType, int progressAmount)
		{
			global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me462, "DailyQuestProgress");
			__temp_me462.questType = questType;
			__temp_me462.progressAmount = progressAmount;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.dailyquest.DailyQuestProgressEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Rebuilds an event from a positional array: arr[0] is the quest kind, and arr[1] is
		/// converted with Runtime.toInt to the amount.
		/// </summary>
		public static object __hx_create(Array arr)
		{
			return new global::model.component.dailyquest.DailyQuestProgressEvent(((global::model.component.dailyquest.DailyQuestType) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		/// <summary>
		/// Only progressAmount has a float path, and the double is truncated to int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1524039013 )) {
				this.progressAmount = ((int) (value) );
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1524039013:
				{
					this.progressAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 637354940:
				{
					this.questType = ((global::model.component.dailyquest.DailyQuestType) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1524039013:
				{
					return this.progressAmount;
				}
				
				
				case 637354940:
				{
					return this.questType;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1524039013 )) {
				return ((double) (this.progressAmount) );
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Pushes progressAmount and questType ahead of the names the base class adds.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("progressAmount");
			baseArr.push("questType");
			base.__hx_getFields(baseArr);
		}
		
		
		public global::model.component.dailyquest.DailyQuestType questType;
		
		public int progressAmount;
	}
}
