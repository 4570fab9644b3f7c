/*
 * Stores the settings of one authored encounter: its layer, size, occupancy requirements, entity
 * and decoration lists, occurrence limits and several integer options, and derives values from
 * them. calculateDefenseStats and calculateOffenseScore each fetch the "encounter_scoring"
 * singleton component, total up per-entity scores and cache the result in m_cachedDefenseStats or
 * m_cachedOffenseScore, so only the first successful call does the work. validate checks the layer
 * and walks every occupancy requirement tree through validateRequirement. getResourceDependencies
 * adds decoration resources to a caller's StringSet, and shouldBlockLOS combines the blockLOS flag
 * with the physics collision groups. Hash-keyed switch overrides let the haxe runtime read, write
 * and invoke every field and method by name, and that includes the two caches.
 */
using System;

namespace model.component.mission
{
	/// <summary>
	/// Public fields are read and written both directly and through the hash-keyed overrides below.
	/// The same hash always names the same member in every switch, for example 1874887121 for layer
	/// and 82038934 for validate.
	/// </summary>
	public class AuthoredEncounterComponent : ModelComponent, continuation.Async, haxe.lang.IHxObject, IResourceDependency
	{
		/// <summary>
		/// Builds __meta__ as a one-key object whose value is fieldsMeta. fieldsMeta maps each
		/// field's hash, the same hash the setField and getField switches use, to a small per-field
		/// object whose values are all null.
		/// </summary>
		static AuthoredEncounterComponent()
		{
			object fieldsMeta = null;
			// layer, width, height and requirements get an object with a single key. Most other
			// fields get two keys, and the two cache fields get a different single key.
			object layerMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object widthMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object heightMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object requirementsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object manualDimensionsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object blockLOSMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object entitiesMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object decorationsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object occupancyTypesMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object defenseStrengthMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object offenseStrengthMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object offenseWaveMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object constrainNumOccurrencesMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object minRequiredMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object maxAllowedMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object allowedRotationMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object includePhysicsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object collisionGroupsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object repetitionDistanceMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object minLevelMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object maxLevelMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object goalDirectionsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			// Only the two cache fields carry this key, which sets them apart from the editable
			// settings above.
			object cachedDefenseStatsMeta = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object cachedOffenseScoreMeta = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			// The key and value arrays are parallel: 25753471 pairs with includePhysicsMeta,
			// 38537191 with heightMeta, and so on. The keys run in ascending order, so a new field
			// needs its hash and its object inserted at the same position.
			fieldsMeta = new haxe.lang.DynamicObject(new int[]{25753471, 38537191, 154112134, 284578438, 311793217, 429525315, 478177344, 510228513, 801218387, 1206298827, 1245826960, 1247983110, 1397844708, 1438306051, 1694155827, 1771733650, 1794946291, 1829650705, 1844716134, 1874887121, 1910666563, 2018990151, 2024258972, 2062865004}, new object[]{includePhysicsMeta, heightMeta, repetitionDistanceMeta, allowedRotationMeta, entitiesMeta, blockLOSMeta, maxLevelMeta, defenseStrengthMeta, cachedDefenseStatsMeta, offenseStrengthMeta, requirementsMeta, widthMeta, maxAllowedMeta, offenseWaveMeta, manualDimensionsMeta, minLevelMeta, constrainNumOccurrencesMeta, minRequiredMeta, collisionGroupsMeta, layerMeta, decorationsMeta, goalDirectionsMeta, cachedOffenseScoreMeta, occupancyTypesMeta}, new int[]{}, new double[]{});
			__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Holds the metadata tree built by the static constructor. It is assigned once, when the
		/// type is first used.
		/// </summary>
		public static  object __meta__;
		
		/// <summary>
		/// Skips __hx_ctor entirely, so the arrays stay null, the ints are 0 and the bools false.
		/// m_cachedOffenseScore is then 0 rather than -1, and calculateOffenseScore would return
		/// that 0 as an already-computed score unless the field is set first.
		/// </summary>
		public AuthoredEncounterComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Runs the full initialisation, so every array is empty but non-null and both caches are
		/// marked as not yet computed.
		/// </summary>
		public AuthoredEncounterComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.mission.AuthoredEncounterComponent.__hx_ctor_model_component_mission_AuthoredEncounterComponent(this);
		}
		
		
		/// <summary>
		/// Sets the two cache markers, then runs ModelComponent's own initialisation, then assigns
		/// this class's defaults. Subclass or factory code that builds instances without the public
		/// constructor must call this to get the same state.
		/// </summary>
		public static   void __hx_ctor_model_component_mission_AuthoredEncounterComponent(global::model.component.mission.AuthoredEncounterComponent instance)
		{
			// -1 means not yet computed, because calculateOffenseScore recomputes whenever this
			// value is negative.
			instance.m_cachedOffenseScore = -1;
			// A null here makes calculateDefenseStats compute and store the stats on its next
			// call.
			instance.m_cachedDefenseStats = default(global::model.component.mission.DefenseStats);
			// The base initialisation runs after the cache markers are set and before this class's
			// defaults are assigned.
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(instance);
			instance.manualDimensions = true;
			instance.blockLOS = false;
			// entities, decorations, occupancyTypes and collisionGroups start as empty arrays, so
			// the loops in the calculate methods and in shouldBlockLOS run zero times instead of
			// hitting null.
			instance.entities = new global::haxe.root.Array<object>(new object[]{});
			instance.decorations = new global::haxe.root.Array<object>(new object[]{});
			instance.occupancyTypes = new global::haxe.root.Array<global::model.mapgen.Occupancy>(new global::model.mapgen.Occupancy[]{});
			instance.offenseWave = 0;
			instance.constrainNumOccurrences = false;
			// With minRequired 0 and maxAllowed -1, isNumOccurrenceConstrained returns false even
			// after constrainNumOccurrences is set true; one of these two limits also has to
			// change.
			instance.minRequired = 0;
			instance.maxAllowed = -1;
			instance.includePhysics = false;
			instance.collisionGroups = new global::haxe.root.Array<object>(new object[]{});
			instance.allowedRotation = 7;
			instance.goalDirections = 15;
			instance.minLevel = -1;
			instance.maxLevel = -1;
			instance.repetitionDistance = 0;
		}
		
		
		/// <summary>
		/// Returns the constant 0 for the type; it reads no instance state.
		/// </summary>
		public static   int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Uses the empty constructor, so none of the defaults in __hx_ctor are applied to the
		/// returned object.
		/// </summary>
		public static   object __hx_createEmpty()
		{
			return new global::model.component.mission.AuthoredEncounterComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and returns a fully defaulted instance, the same as new
		/// AuthoredEncounterComponent().
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.mission.AuthoredEncounterComponent();
		}
		
		
		/// <summary>
		/// The flag alone is not enough; a lower bound above 0 or a non-negative upper bound must
		/// also be set. Example: flag true with minRequired 0 and maxAllowed -1 gives false, while
		/// flag true with minRequired 0 and maxAllowed 0 gives true, because !(0 &lt; 0) holds.
		/// </summary>
		public   bool isNumOccurrenceConstrained()
		{
			return ( this.constrainNumOccurrences && ( ( this.minRequired > 0 ) || ! ( this.maxAllowed < 0 ) ) );
		}
		
		
		/// <summary>
		/// Returns Success(DefenseStats), built from the entities that have a defense score entry
		/// plus defenseStrength, or Error when the scoring singleton cannot be fetched. Once
		/// stored, the stats are not rebuilt when entities or defenseStrength change, until
		/// m_cachedDefenseStats is set back to null through __hx_setField.
		/// </summary>
		public virtual   Result calculateDefenseStats()
		{
			// This is a reference comparison with null, so any stored DefenseStats object counts
			// as cached.
			if (( this.m_cachedDefenseStats == default(global::model.component.mission.DefenseStats) )) 
			{
				global::model.component.mission.EncounterScoringComponent scoring = default(global::model.component.mission.EncounterScoringComponent);
				// An Error here returns before anything is cached, so a later call tries the
				// lookup again.
				global::model.Result scoringResult = global::model.entity.ModelEntity.getSingletonComponent<object>("encounter_scoring", null, typeof(global::model.component.mission.EncounterScoringComponent));
				switch (scoringResult.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(scoringResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.mission.EncounterScoringComponent singleton = ((global::model.component.mission.EncounterScoringComponent) (scoringResult.@params[0]) );
						scoring = singleton;
						break;
					}
					
					
				}
				
				// Both range bounds start at 0. maxRange keeps the largest entry maxRange and
				// minRange keeps the smallest entry minRange that is below 0; with no scored items
				// both stay 0.
				int minRange = 0;
				int maxRange = 0;
				int itemDefenseSum = 0;
				// The filter keeps only entities whose templateID has an entry in
				// scoring.defenseScores. That is why the lookup inside the loop can read .value
				// without checking for a missing key.
				global::haxe.root.Array<object> scoredItems = this.entities.filter(new global::model.component.mission.AuthoredEncounterComponent_calculateDefenseStats_91__Fun(((global::model.component.mission.EncounterScoringComponent) (scoring) )));
				int index = 0;
				while (( index < scoredItems.length ))
				{
					global::model.component.space.EntityCreationInfo item = ((global::model.component.space.EntityCreationInfo) (scoredItems[index]) );
					 ++ index;
					global::model.component.mission.DefenseScoreEntry entry = ((global::model.component.mission.DefenseScoreEntry) (scoring.defenseScores.@get(item.templateID).value) );
					itemDefenseSum += entry.defenseSelf;
					// Each scored item adds its own defenseSelf plus its defenseBoost once for
					// every other scored item. Example: A (self 5, boost 2) and B (self 3, boost
					// 1) give 5 + 1×2 + 3 + 1×1 = 11, and with defenseStrength 4 the stored total
					// is 15. Two entities with the same templateID are each counted.
					itemDefenseSum += ( ( scoredItems.length - 1 ) * entry.defenseBoost );
					if (( entry.maxRange > maxRange )) 
					{
						maxRange = entry.maxRange;
					}
					
					if (( entry.minRange < minRange )) 
					{
						minRange = entry.minRange;
					}
					
					
				}
				
				// defenseStrength is added once, after the per-item sum.
				this.m_cachedDefenseStats = new global::model.component.mission.DefenseStats(( itemDefenseSum + this.defenseStrength ), minRange, maxRange);
			}
			
			// Every later call returns this same DefenseStats instance, so a caller that changes
			// it changes the cached value.
			return global::model.Result.Success(((object) (this.m_cachedDefenseStats) ));
		}
		
		
		/// <summary>
		/// Returns Success(int), starting from offenseStrength and adding horde-size and mutation
		/// scores for each entity whose template has a HordeSpawnerComponent. The first Error from
		/// either singleton lookup is returned as the result.
		/// </summary>
		public virtual   Result calculateOffenseScore()
		{
			// Any negative value triggers a computation, so a finished total that comes out
			// negative is computed again on every call.
			if (( this.m_cachedOffenseScore < 0 )) 
			{
				global::model.component.mission.EncounterScoringComponent scoring = default(global::model.component.mission.EncounterScoringComponent);
				global::model.Result scoringResult = global::model.entity.ModelEntity.getSingletonComponent<object>("encounter_scoring", null, typeof(global::model.component.mission.EncounterScoringComponent));
				switch (scoringResult.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(scoringResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.mission.EncounterScoringComponent singleton = ((global::model.component.mission.EncounterScoringComponent) (scoringResult.@params[0]) );
						scoring = singleton;
						break;
					}
					
					
				}
				
				// The running total is written straight into the cache field, and offenseStrength
				// is its starting value.
				this.m_cachedOffenseScore = this.offenseStrength;
				int index = 0;
				global::haxe.root.Array<object> items = this.entities;
				while (( index < items.length ))
				{
					global::model.component.space.EntityCreationInfo item = ((global::model.component.space.EntityCreationInfo) (items[index]) );
					 ++ index;
					global::model.component.space.EntityCreationInfo info = default(global::model.component.space.EntityCreationInfo);
					global::haxe.ds.StringMap @params = default(global::haxe.ds.StringMap);
					// Copies the item's parameters into a new map so that the "_generatedLevel"
					// entry added below never lands in the item's own templateParameters. The copy
					// stays null when the item has no parameters.
					if (( item.templateParameters != default(global::haxe.ds.StringMap) )) 
					{
						@params = new global::haxe.ds.StringMap<object>();
						global::haxe.ds._StringMap.StringMapKeyIterator<object> keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(item.templateParameters)) ));
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
						{
							string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
							object val = global::haxe.lang.Runtime.callField(((object) (item.templateParameters) ), "get", 5144726, new global::haxe.root.Array<object>(new object[]{((object) (key) )}));
							global::haxe.lang.Runtime.callField(((object) (@params) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{((object) (key) ), ((object) (val) )}));
						}
						
					}
					
					// rotation is wrapped as a Null<double> that holds a value; the copy's
					// parameters are either the copied map or null.
					info = new global::model.component.space.EntityCreationInfo(((string) (item.templateID) ), ((global::haxe.ds.StringMap) (@params) ), item.position, new global::haxe.lang.Null<double>(item.rotation, true));
					// When the item had no parameters, a fresh map is created so that the set call
					// below has a target.
					if (( info.templateParameters == default(global::haxe.ds.StringMap) )) 
					{
						info.templateParameters = new global::haxe.ds.StringMap<object>();
					}
					
					// Every lookup is made with "_generatedLevel" set to 1, which replaces any
					// value the item carried under that key.
					global::haxe.lang.Runtime.callField(((object) (info.templateParameters) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{((object) ("_generatedLevel") ), ((object) (1) )}));
					global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
					// The template ID and the adjusted parameters select the entity that is
					// inspected. An error on any one entity aborts the whole loop and returns that
					// error.
					global::model.Result entityResult = global::model.entity.ModelEntity.getSingleton(((string) (info.templateID) ), ((global::haxe.ds.StringMap) (info.templateParameters) ));
					switch (entityResult.index)
					{
						case 0:
						{
							string entityError = global::haxe.lang.Runtime.toString(entityResult.@params[0]);
							return global::model.Result.Error(entityError);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity entitySingleton = ((global::model.entity.ModelEntity) (entityResult.@params[0]) );
							entity = entitySingleton;
							break;
						}
						
						
					}
					
					global::model.component.spawn.HordeSpawnerComponent hordeSpawner = default(global::model.component.spawn.HordeSpawnerComponent);
					global::System.Type hordeSpawnerClass = typeof(global::model.component.spawn.HordeSpawnerComponent);
					global::model.component.spawn.HordeSpawnerComponent foundSpawner = default(global::model.component.spawn.HordeSpawnerComponent);
					global::System.Type componentKey = ((global::System.Type) (hordeSpawnerClass) );
					// The type map is checked first and getComponent_ is used only when the type
					// has no entry there. Either way the result may be null.
					if (entity.m_componentTypeMap.exists(componentKey)) 
					{
						foundSpawner = ((global::model.component.spawn.HordeSpawnerComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(componentKey).value) )) );
					}
					else
					{
						foundSpawner = ((global::model.component.spawn.HordeSpawnerComponent) (entity.getComponent_<object>(typeof(global::model.component.spawn.HordeSpawnerComponent))) );
					}
					
					hordeSpawner = ((global::model.component.spawn.HordeSpawnerComponent) (foundSpawner) );
					// Entities without a horde spawner add nothing to the score.
					if (( hordeSpawner != default(global::model.component.spawn.HordeSpawnerComponent) )) 
					{
						// The horde contribution depends only on hordeLimit, converted by the
						// scoring component.
						this.m_cachedOffenseScore += scoring.getOffenseScoreForHordeSize(hordeSpawner.hordeLimit);
						if (( hordeSpawner.mutationTypes != default(global::haxe.root.Array) )) 
						{
							int mutationIndex = 0;
							global::haxe.root.Array<object> mutations = hordeSpawner.mutationTypes;
							while (( mutationIndex < mutations.length ))
							{
								string name = global::haxe.lang.Runtime.toString(mutations[mutationIndex]);
								 ++ mutationIndex;
								// Mutation names with no offenseScores entry add nothing, and a
								// name that appears twice is added twice. Example: offenseStrength
								// 10, a horde score of 6 and mutations ["a","b"] with only "a"
								// scored at 3 give 10 + 6 + 3 = 19.
								if (scoring.offenseScores.exists(name)) 
								{
									this.m_cachedOffenseScore += scoring.offenseScores.@get(name).value;
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Repeated calls return the cached integer without touching the scoring component
			// again.
			return global::model.Result.Success(((object) (this.m_cachedOffenseScore) ));
		}
		
		
		/// <summary>
		/// Adds the resource string of each decoration to deps. The method writes to deps' map and
		/// count directly, so those two must stay in step.
		/// </summary>
		public virtual   Result getResourceDependencies(global::utils.StringSet deps)
		{
			int index = 0;
			global::haxe.root.Array<object> decors = this.decorations;
			while (( index < decors.length ))
			{
				global::model.component.space.DecorationCreationInfo decor = ((global::model.component.space.DecorationCreationInfo) (decors[index]) );
				 ++ index;
				string resource = decor.resource;
				// m_count is increased only for a resource not yet present, so it equals the
				// number of distinct keys. Example: decorations using "x", "y", "x" on an empty
				// set leave m_count at 2.
				if (! ( deps.m_map.exists(resource) )) 
				{
					deps.m_count++;
					deps.m_map.@set(resource, 0);
				}
				
			}
			
			// The result is Success on every path; there is no failure case in this method.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns the first error message found, or null when everything passes. The caller treats
		/// null as valid.
		/// </summary>
		public virtual   string validate()
		{
			// Templates whose ID ends in "_editor" skip the layer and non-empty requirement
			// checks, but their requirements are still walked by the loop below.
			if (! ( this.entity.templateID.EndsWith("_editor") )) 
			{
				// isNullOrEmpty is used, so an empty layer string fails just like a null one.
				if (global::utils.StringUtils.isNullOrEmpty(this.layer)) 
				{
					return "You need to specify a layer";
				}
				
				if (( this.requirements.length == 0 )) 
				{
					return "You need to specify at least one occupancy requirement";
				}
				
			}
			
			int index = 0;
			global::haxe.root.Array<object> reqs = this.requirements;
			// Requirements are checked in array order and the first non-null message stops the
			// loop. An empty array passes this loop.
			while (( index < reqs.length ))
			{
				global::csolver.OccupancyRequirement occRqmt = ((global::csolver.OccupancyRequirement) (reqs[index]) );
				 ++ index;
				string error = this.validateRequirement(occRqmt);
				if (! ( string.Equals(error, default(string)) )) 
				{
					return error;
				}
				
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Walks one requirement tree depth-first and returns the first error message, or null.
		/// Indices not listed in the switch are accepted without checks.
		/// </summary>
		public virtual   string validateRequirement(global::csolver.OccupancyRequirement rqmt)
		{
			// A null requirement, including a missing child of a composite requirement, counts as
			// valid.
			if (( rqmt == default(global::csolver.OccupancyRequirement) )) 
			{
				return default(string);
			}
			else
			{
				switch (rqmt.index)
				{
					// Index 0 wraps a single requirement, which is checked recursively.
					case 0:
					{
						global::csolver.OccupancyRequirement inner = ((global::csolver.OccupancyRequirement) (rqmt.@params[0]) );
						return this.validateRequirement(inner);
					}
					
					
					// Indices 1 to 3 each hold two requirements. The one in params[0] is checked
					// first, so its error wins over an error from params[1].
					case 1:
					{
						global::csolver.OccupancyRequirement right = ((global::csolver.OccupancyRequirement) (rqmt.@params[1]) );
						global::csolver.OccupancyRequirement left = ((global::csolver.OccupancyRequirement) (rqmt.@params[0]) );
						string leftError = this.validateRequirement(left);
						if (! ( string.Equals(leftError, default(string)) )) 
						{
							return leftError;
						}
						
						string rightError = this.validateRequirement(right);
						if (! ( string.Equals(rightError, default(string)) )) 
						{
							return rightError;
						}
						
						break;
					}
					
					
					case 2:
					{
						global::csolver.OccupancyRequirement right = ((global::csolver.OccupancyRequirement) (rqmt.@params[1]) );
						global::csolver.OccupancyRequirement left = ((global::csolver.OccupancyRequirement) (rqmt.@params[0]) );
						string leftError = this.validateRequirement(left);
						if (! ( string.Equals(leftError, default(string)) )) 
						{
							return leftError;
						}
						
						string rightError = this.validateRequirement(right);
						if (! ( string.Equals(rightError, default(string)) )) 
						{
							return rightError;
						}
						
						break;
					}
					
					
					case 3:
					{
						global::csolver.OccupancyRequirement right = ((global::csolver.OccupancyRequirement) (rqmt.@params[1]) );
						global::csolver.OccupancyRequirement left = ((global::csolver.OccupancyRequirement) (rqmt.@params[0]) );
						string leftError = this.validateRequirement(left);
						if (! ( string.Equals(leftError, default(string)) )) 
						{
							return leftError;
						}
						
						string rightError = this.validateRequirement(right);
						if (! ( string.Equals(rightError, default(string)) )) 
						{
							return rightError;
						}
						
						break;
					}
					
					
					// Indices 8 to 11 carry an optional edge index in params[1]. It passes when it
					// is absent, equals -1, or lies in 0 to 15; in that last case masking with 15
					// leaves it unchanged.
					case 8:
					{
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[1]);
						// Example: 16 & 15 = 0, which differs from 16, and 16 is not -1, so this
						// returns an error. -2 & 15 = 14, which differs from -2, so -2 fails as
						// well. 15 & 15 = 15, so 15 passes.
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							// The message is the requirement's Std.string form followed by "
							// invalid edge index: " and the offending value.
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 9:
					{
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[1]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 10:
					{
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[1]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 11:
					{
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[1]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 12:
					{
						// For indices 12 and 13 the edge index sits in params[2]; the range rule
						// is the same.
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[2]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 13:
					{
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[2]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 17:
					{
						// For indices 17 and 18 the edge index sits in params[0]; the range rule
						// is the same.
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[0]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					case 18:
					{
						global::haxe.lang.Null<int> edgeIndex = global::haxe.lang.Null<object>.ofDynamic<int>(rqmt.@params[0]);
						if (( edgeIndex.hasValue && ! (global::haxe.lang.Runtime.eq(((object) (( edgeIndex.value & 15 )) ), edgeIndex.toDynamic())) && ! (global::haxe.lang.Runtime.eq(edgeIndex.toDynamic(), ((object) (-1) ))) )) 
						{
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(rqmt)), " invalid edge index: "), global::haxe.lang.Runtime.toString(edgeIndex.toDynamic()));
						}
						
						break;
					}
					
					
					// Every other requirement kind passes here without any check.
					default:
					{
						break;
					}
					
				}
				
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Returns true when blockLOS is set, or when includePhysics is set and collisionGroups
		/// contains "los_obstacle". Example: blockLOS false, includePhysics true and groups
		/// ["wall","los_obstacle"] give true, while the same groups with includePhysics false give
		/// false.
		/// </summary>
		public virtual   bool shouldBlockLOS()
		{
			bool explicitBlock = this.blockLOS;
			bool physicsBlock = false;
			// When blockLOS is already true, the collision groups are never scanned.
			if (! (explicitBlock)) 
			{
				bool hasPhysics = this.includePhysics;
				bool inObstacleGroup = false;
				if (hasPhysics) 
				{
					global::haxe.root.Array<object> groups = this.collisionGroups;
					int len = groups.length;
					bool result = false;
					int i = 0;
					while (( i < len ))
					{
						int current = i++;
						// The comparison is exact and case-sensitive on each group's string form,
						// and the scan stops at the first match.
						if (string.Equals(global::haxe.lang.Runtime.toString(groups[current]), "los_obstacle")) 
						{
							result = true;
							break;
						}
						
					}
					
					inObstacleGroup = result;
				}
				
				physicsBlock = ( hasPhysics && inObstacleGroup );
			}
			
			bool blocks = ( explicitBlock || physicsBlock );
			return blocks;
		}
		
		
		/// <summary>
		/// Handles numeric writes only for the int fields, truncating the double toward zero (3.9
		/// becomes 3), and returns the original double. The bool, array, string and DefenseStats
		/// fields are not listed here and go to the base class.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					// Writing a negative number makes the next calculateOffenseScore recompute. A
					// non-negative number is returned by it as the cached score.
					case 2024258972:
					{
						this.m_cachedOffenseScore = ((int) (value) );
						return value;
					}
					
					
					case 2018990151:
					{
						this.goalDirections = ((int) (value) );
						return value;
					}
					
					
					case 478177344:
					{
						this.maxLevel = ((int) (value) );
						return value;
					}
					
					
					case 1771733650:
					{
						this.minLevel = ((int) (value) );
						return value;
					}
					
					
					case 154112134:
					{
						this.repetitionDistance = ((int) (value) );
						return value;
					}
					
					
					case 284578438:
					{
						this.allowedRotation = ((int) (value) );
						return value;
					}
					
					
					case 1397844708:
					{
						this.maxAllowed = ((int) (value) );
						return value;
					}
					
					
					case 1829650705:
					{
						this.minRequired = ((int) (value) );
						return value;
					}
					
					
					case 1438306051:
					{
						this.offenseWave = ((int) (value) );
						return value;
					}
					
					
					case 1206298827:
					{
						this.offenseStrength = ((int) (value) );
						return value;
					}
					
					
					case 510228513:
					{
						this.defenseStrength = ((int) (value) );
						return value;
					}
					
					
					case 38537191:
					{
						this.height = ((int) (value) );
						return value;
					}
					
					
					case 1247983110:
					{
						this.width = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Handles dynamic writes for every field of this class, converting with Runtime.toInt,
		/// toBool or toString, or with an array cast. Unknown hashes go to the base class.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2024258972:
					{
						this.m_cachedOffenseScore = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					// Setting null clears the defense cache, so the next calculateDefenseStats
					// rebuilds the stats from the current entities.
					case 801218387:
					{
						this.m_cachedDefenseStats = ((global::model.component.mission.DefenseStats) (value) );
						return value;
					}
					
					
					case 2018990151:
					{
						this.goalDirections = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 478177344:
					{
						this.maxLevel = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1771733650:
					{
						this.minLevel = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 154112134:
					{
						this.repetitionDistance = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1844716134:
					{
						// Array fields are converted with __hx_cast to the typed array the field
						// declares; occupancyTypes uses Occupancy as the element type.
						this.collisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 25753471:
					{
						this.includePhysics = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 284578438:
					{
						this.allowedRotation = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1397844708:
					{
						this.maxAllowed = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1829650705:
					{
						this.minRequired = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1794946291:
					{
						this.constrainNumOccurrences = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1438306051:
					{
						this.offenseWave = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1206298827:
					{
						this.offenseStrength = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 510228513:
					{
						this.defenseStrength = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2062865004:
					{
						this.occupancyTypes = ((global::haxe.root.Array<global::model.mapgen.Occupancy>) (global::haxe.root.Array<object>.__hx_cast<global::model.mapgen.Occupancy>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1910666563:
					{
						this.decorations = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 311793217:
					{
						this.entities = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 429525315:
					{
						this.blockLOS = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1694155827:
					{
						this.manualDimensions = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1245826960:
					{
						this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 38537191:
					{
						this.height = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1247983110:
					{
						this.width = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1874887121:
					{
						this.layer = global::haxe.lang.Runtime.toString(value);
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
		/// Method hashes return a Closure bound to this instance, and field hashes return the
		/// field's current value, with ints and bools boxed. Any other hash is passed to the base
		/// class together with its error-handling flags.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					// A Closure holds the instance, name and hash, so calling it later runs the
					// method against this object's state at that time.
					case 716855446:
					{
						return new global::haxe.lang.Closure(this, "shouldBlockLOS", 716855446);
					}
					
					
					case 927221389:
					{
						return new global::haxe.lang.Closure(this, "validateRequirement", 927221389);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 23229837:
					{
						return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
					}
					
					
					case 2041023822:
					{
						return new global::haxe.lang.Closure(this, "calculateOffenseScore", 2041023822);
					}
					
					
					case 817983237:
					{
						return new global::haxe.lang.Closure(this, "calculateDefenseStats", 817983237);
					}
					
					
					case 433823081:
					{
						return new global::haxe.lang.Closure(this, "isNumOccurrenceConstrained", 433823081);
					}
					
					
					case 2024258972:
					{
						return this.m_cachedOffenseScore;
					}
					
					
					case 801218387:
					{
						return this.m_cachedDefenseStats;
					}
					
					
					case 2018990151:
					{
						return this.goalDirections;
					}
					
					
					case 478177344:
					{
						return this.maxLevel;
					}
					
					
					case 1771733650:
					{
						return this.minLevel;
					}
					
					
					case 154112134:
					{
						return this.repetitionDistance;
					}
					
					
					case 1844716134:
					{
						return this.collisionGroups;
					}
					
					
					case 25753471:
					{
						return this.includePhysics;
					}
					
					
					case 284578438:
					{
						return this.allowedRotation;
					}
					
					
					case 1397844708:
					{
						return this.maxAllowed;
					}
					
					
					case 1829650705:
					{
						return this.minRequired;
					}
					
					
					case 1794946291:
					{
						return this.constrainNumOccurrences;
					}
					
					
					case 1438306051:
					{
						return this.offenseWave;
					}
					
					
					case 1206298827:
					{
						return this.offenseStrength;
					}
					
					
					case 510228513:
					{
						return this.defenseStrength;
					}
					
					
					case 2062865004:
					{
						return this.occupancyTypes;
					}
					
					
					case 1910666563:
					{
						return this.decorations;
					}
					
					
					case 311793217:
					{
						return this.entities;
					}
					
					
					case 429525315:
					{
						return this.blockLOS;
					}
					
					
					case 1694155827:
					{
						return this.manualDimensions;
					}
					
					
					case 1245826960:
					{
						return this.requirements;
					}
					
					
					case 38537191:
					{
						return this.height;
					}
					
					
					case 1247983110:
					{
						return this.width;
					}
					
					
					case 1874887121:
					{
						return this.layer;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the int fields as doubles for numeric reads; the other fields fall through to
		/// the base class.
		/// </summary>
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2024258972:
					{
						return ((double) (this.m_cachedOffenseScore) );
					}
					
					
					case 2018990151:
					{
						return ((double) (this.goalDirections) );
					}
					
					
					case 478177344:
					{
						return ((double) (this.maxLevel) );
					}
					
					
					case 1771733650:
					{
						return ((double) (this.minLevel) );
					}
					
					
					case 154112134:
					{
						return ((double) (this.repetitionDistance) );
					}
					
					
					case 284578438:
					{
						return ((double) (this.allowedRotation) );
					}
					
					
					case 1397844708:
					{
						return ((double) (this.maxAllowed) );
					}
					
					
					case 1829650705:
					{
						return ((double) (this.minRequired) );
					}
					
					
					case 1438306051:
					{
						return ((double) (this.offenseWave) );
					}
					
					
					case 1206298827:
					{
						return ((double) (this.offenseStrength) );
					}
					
					
					case 510228513:
					{
						return ((double) (this.defenseStrength) );
					}
					
					
					case 38537191:
					{
						return ((double) (this.height) );
					}
					
					
					case 1247983110:
					{
						return ((double) (this.width) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments taken from dynargs. validateRequirement and
		/// getResourceDependencies cast dynargs[0], so a non-null argument of another type throws
		/// InvalidCastException.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 716855446:
					{
						return this.shouldBlockLOS();
					}
					
					
					case 927221389:
					{
						return this.validateRequirement(((global::csolver.OccupancyRequirement) (((global::csolver.OccupancyRequirement) (dynargs[0]) )) )) ;
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					case 23229837:
					{
						return this.getResourceDependencies(((global::utils.StringSet) (((global::utils.StringSet) (dynargs[0]) )) )) ;
					}
					
					
					case 2041023822:
					{
						return this.calculateOffenseScore();
					}
					
					
					case 817983237:
					{
						return this.calculateDefenseStats();
					}
					
					
					case 433823081:
					{
						return this.isNumOccurrenceConstrained();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Appends the 24 field names of this class, matching the cases in __hx_setField and
		/// __hx_getField. A field added to one of these lists needs an entry in the others.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_cachedOffenseScore");
			baseArr.push("m_cachedDefenseStats");
			baseArr.push("goalDirections");
			baseArr.push("maxLevel");
			baseArr.push("minLevel");
			baseArr.push("repetitionDistance");
			baseArr.push("collisionGroups");
			baseArr.push("includePhysics");
			baseArr.push("allowedRotation");
			baseArr.push("maxAllowed");
			baseArr.push("minRequired");
			baseArr.push("constrainNumOccurrences");
			baseArr.push("offenseWave");
			baseArr.push("offenseStrength");
			baseArr.push("defenseStrength");
			baseArr.push("occupancyTypes");
			baseArr.push("decorations");
			baseArr.push("entities");
			baseArr.push("blockLOS");
			baseArr.push("manualDimensions");
			baseArr.push("requirements");
			baseArr.push("height");
			baseArr.push("width");
			baseArr.push("layer");
			{
				// The base class's names are appended after this class's names.
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Must be non-empty for templates whose ID does not end in "_editor", otherwise validate
		/// reports an error.
		/// </summary>
		public   string layer;
		
		public   int width;
		
		public   int height;
		
		/// <summary>
		/// The elements are OccupancyRequirement values, each checked by validateRequirement.
		/// Templates whose ID does not end in "_editor" need at least one.
		/// </summary>
		public   global::haxe.root.Array<object> requirements;
		
		public   bool manualDimensions;
		
		public   bool blockLOS;
		
		/// <summary>
		/// The elements are EntityCreationInfo items; their templateIDs and parameters drive both
		/// calculated scores.
		/// </summary>
		public   global::haxe.root.Array<object> entities;
		
		/// <summary>
		/// The elements are DecorationCreationInfo items, whose resource strings
		/// getResourceDependencies collects.
		/// </summary>
		public   global::haxe.root.Array<object> decorations;
		
		public   global::haxe.root.Array<global::model.mapgen.Occupancy> occupancyTypes;
		
		/// <summary>
		/// Added once on top of the per-entity defense sum.
		/// </summary>
		public   int defenseStrength;
		
		/// <summary>
		/// The starting value of the offense score, before the horde and mutation scores are added.
		/// </summary>
		public   int offenseStrength;
		
		public   int offenseWave;
		
		public   bool constrainNumOccurrences;
		
		/// <summary>
		/// Together with maxAllowed, this only has an effect through isNumOccurrenceConstrained
		/// when constrainNumOccurrences is true.
		/// </summary>
		public   int minRequired;
		
		public   int maxAllowed;
		
		public   int allowedRotation;
		
		/// <summary>
		/// Only matters to shouldBlockLOS together with collisionGroups, and only when blockLOS is
		/// false.
		/// </summary>
		public   bool includePhysics;
		
		/// <summary>
		/// The elements are converted to strings and compared with "los_obstacle".
		/// </summary>
		public   global::haxe.root.Array<object> collisionGroups;
		
		public   int repetitionDistance;
		
		public   int minLevel;
		
		public   int maxLevel;
		
		public   int goalDirections;
		
		/// <summary>
		/// Null until calculateDefenseStats succeeds, and reset only by writing through
		/// __hx_setField or directly.
		/// </summary>
		public   global::model.component.mission.DefenseStats m_cachedDefenseStats;
		
		/// <summary>
		/// Negative means the score must be computed; any value of 0 or more is returned as the
		/// cached offense score.
		/// </summary>
		public   int m_cachedOffenseScore;
	}
}


namespace model.component.mission {
	/// <summary>
	/// Filter predicate for calculateDefenseStats. It keeps an entity only if the captured scoring
	/// component has a defense score for the entity's templateID.
	/// </summary>
	public class AuthoredEncounterComponent_calculateDefenseStats_91__Fun : haxe.lang.Function
	{
		public AuthoredEncounterComponent_calculateDefenseStats_91__Fun(global::model.component.mission.EncounterScoringComponent scoring) : base(1, 0)
		{
			this.scoring = scoring;
		}
		
		
		/// <summary>
		/// Captured when the predicate is created, so every entity is tested against the same
		/// scoring component.
		/// </summary>
		public   EncounterScoringComponent scoring;
		
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in the dynamic slot, or in the float slot when the dynamic slot
			// holds Runtime.undefined. Either way it is cast to EntityCreationInfo.
			global::model.component.space.EntityCreationInfo item = ((global::model.component.space.EntityCreationInfo) (( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((global::model.component.space.EntityCreationInfo) ((((object) (__fn_float1)))) )) : ((global::model.component.space.EntityCreationInfo) (__fn_dyn1) )) ));
			// Returns a boxed bool. A true here guarantees that the later defenseScores lookup in
			// calculateDefenseStats finds an entry.
			return this.scoring.defenseScores.exists(item.templateID);
		}
		
		
	}
}
