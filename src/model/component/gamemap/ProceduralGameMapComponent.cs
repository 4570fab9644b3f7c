/*
 * Holds the settings for a procedurally generated game map and the generator's output, and
 * rewrites that output for PvP play. Editor settings arrive through applyFromEditor, and validate
 * checks that the named encounter sets, required encounters and skeleton files exist.
 * initializeFromMapServer copies a MapGeneratorResult into the inherited placement lists and
 * derives the physics bounds from the buffer cells. mutateForPVP then edits placedEntities in
 * place: it either swaps unit entries for roster units (replaceUnits) or rebuilds horde spawners
 * with roster mutations (replaceSpawners). Both paths pick from a sorted candidate list while
 * counting down each roster unit's deployment capacity, and the remaining members expose the
 * fields to hash-keyed runtime reflection.
 */
namespace model.component.gamemap {
	/// <summary>
	/// The placedEntities, placedDecorEncounters, placedSquads, widthMeters, heightMeters and
	/// physicsBounds members written here come from the base class chain, not from this class.
	/// </summary>
	public sealed class ProceduralGameMapComponent : GameMapComponent {
		/// <summary>
		/// Reflection metadata built once in the static constructor: a top-level object with one
		/// entry that holds the per-field table for 27 of this class's fields.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Set to 8 in the static constructor; initializeFromMapServer multiplies buffer cell
		/// counts by it to turn them into meters.
		/// </summary>
		public static int METERS_PER_MAPGEN_CELL;
		public static int MAP_TIMEOUT_MS;
		/// <summary>
		/// Names of encounter sets; validate requires each to exist in the "encounters" entity's
		/// AuthoredEncounterSet. Must be non-null when validate runs, since validate calls concat
		/// on it.
		/// </summary>
		public global::haxe.root.Array<object> gameplayEncounterSets;
		/// <summary>
		/// Checked after the gameplay sets in validate, through the same existence test, and their
		/// encounter names go into the same pool.
		/// </summary>
		public global::haxe.root.Array<object> decorEncounterSets;
		public string mapGenerator;
		/// <summary>
		/// Skeleton names; validate maps each through skeletonFileName and requires that file to
		/// exist on disk. Must be non-null when validate runs.
		/// </summary>
		public global::haxe.root.Array<object> skeletons;
		public int minUnitLevel;
		public int maxUnitLevel;
		/// <summary>
		/// Defaults to 1 in the initializer routine.
		/// </summary>
		public int numGoalPoints;
		/// <summary>
		/// Defaults to 1, and maxDefensePoints defaults to 12.
		/// </summary>
		public int minDefensePoints;
		public int maxDefensePoints;
		public global::haxe.root.Array<object> decorZones;
		public global::haxe.root.Array<global::model.mapgen.Occupancy> decorZoneOccupancyTypes;
		/// <summary>
		/// Defaults to 4.
		/// </summary>
		public int numOffenseWaves;
		/// <summary>
		/// Starts null, as does maxSpawnsPerWave; only the editor or reflection fills them.
		/// </summary>
		public global::haxe.root.Array<int> minSpawnsPerWave;
		public global::haxe.root.Array<int> maxSpawnsPerWave;
		/// <summary>
		/// Defaults to 10.
		/// </summary>
		public int maxDecorZones;
		/// <summary>
		/// Margin in mapgen cells, default 15. When the generator gives no playBounds, this count
		/// minus three, floored at zero, is trimmed from the left edge at eight meters per cell.
		/// </summary>
		public int bufferCellsLeft;
		public int bufferCellsRight;
		public int bufferCellsTop;
		public int bufferCellsBottom;
		/// <summary>
		/// Encounter names that validate requires to be known; null by default and passed unchanged
		/// to the validate closures.
		/// </summary>
		public global::haxe.root.Array<object> forcedGameplayEncounters;
		public global::haxe.root.Array<object> forcedDecorEncounters;
		/// <summary>
		/// Constraint lists for gameplay and decor sets; validate routes them through
		/// checkEncounterConstraints rather than checking them directly.
		/// </summary>
		public global::haxe.root.Array<object> gameplayEncounterSetConstraints;
		public global::haxe.root.Array<object> decorEncounterSetConstraints;
		/// <summary>
		/// The only list field the initializer gives a non-null default (an empty array).
		/// </summary>
		public global::haxe.root.Array<object> spawners;
		/// <summary>
		/// Defaults to -1.
		/// </summary>
		public int difficulty;
		/// <summary>
		/// Defaults to 0; applyFromEditor never assigns it, and ___deflatable_version does not read
		/// it.
		/// </summary>
		public int version;
		/// <summary>
		/// Last result passed to initializeFromMapServer; its metadata entry uses a different
		/// annotation key from every other field.
		/// </summary>
		public global::model.mapgen.MapGeneratorResult generatorResult;
		/// <summary>
		/// Copied from the generator result; it appears in toString and in the reflection getters
		/// and setters but has no entry in __meta__.
		/// </summary>
		public int seed;
		
		/// <summary>
		/// Allocation-only constructor used by __hx_createEmpty: its body assigns nothing, so the
		/// fields declared here keep CLR defaults (null, 0) instead of the defaults set by the
		/// initializer routine.
		/// </summary>
		public ProceduralGameMapComponent( global::haxe.lang.EmptyObject empty ) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Normal constructor: passes EMPTY to the base, then runs the initializer routine below,
		/// which chains to the base initializer before setting this class's defaults.
		/// </summary>
		public ProceduralGameMapComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			global::model.component.gamemap.ProceduralGameMapComponent.__hx_ctor_model_component_gamemap_ProceduralGameMapComponent(((global::model.component.gamemap.ProceduralGameMapComponent) (this) ));
			}
		}
		
		/// <summary>
		/// Builds the reflection metadata and the two constants once per process, before any
		/// instance is created.
		/// </summary>
		static ProceduralGameMapComponent() {
			unchecked {
			// Per-field metadata objects: the eleven from here to decorZoneOccupancyTypes carry
			// one annotation key, the fifteen from numOffenseWaves to version carry two, and
			// generatorResult carries a different single key. Every annotation value is null.
			object gameplayEncounterSetsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object decorEncounterSetsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object mapGeneratorMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object skeletonsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object minUnitLevelMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object maxUnitLevelMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object numGoalPointsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object minDefensePointsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object maxDefensePointsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object decorZonesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object decorZoneOccupancyTypesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[]{});
			object numOffenseWavesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object minSpawnsPerWaveMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object maxSpawnsPerWaveMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object maxDecorZonesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object bufferCellsLeftMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object bufferCellsRightMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object bufferCellsTopMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object bufferCellsBottomMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object forcedGameplayEncountersMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object forcedDecorEncountersMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object gameplayEncounterSetConstraintsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object decorEncounterSetConstraintsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object spawnersMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object difficultyMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object versionMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[]{});
			object generatorResultMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[0], new double[]{});
			// Pairs 27 field-name hashes, listed in ascending order, with the per-field objects
			// position by position; the same hashes appear as case labels in the reflection
			// switches below.
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{147422492, 201938320, 215230574, 304633212, 450788991, 596962941, 639094646, 670448337, 680065766, 698391063, 756528930, 801359098, 897884678, 930153131, 1021018444, 1200508475, 1230683044, 1309313804, 1315450654, 1622679576, 1657005372, 1747336129, 2021777186, 2025706591, 2036121611, 2096228120, 2134114111}, new object[]{maxUnitLevelMeta, generatorResultMeta, minUnitLevelMeta, numGoalPointsMeta, maxDefensePointsMeta, decorZoneOccupancyTypesMeta, numOffenseWavesMeta, minDefensePointsMeta, maxDecorZonesMeta, mapGeneratorMeta, decorZonesMeta, maxSpawnsPerWaveMeta, skeletonsMeta, bufferCellsRightMeta, minSpawnsPerWaveMeta, difficultyMeta, bufferCellsTopMeta, forcedDecorEncountersMeta, gameplayEncounterSetsMeta, bufferCellsLeftMeta, bufferCellsBottomMeta, gameplayEncounterSetConstraintsMeta, decorEncounterSetConstraintsMeta, forcedGameplayEncountersMeta, spawnersMeta, versionMeta, decorEncounterSetsMeta}, new int[0], new double[]{});
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[]{});
			// Cell size and map timeout constants; the timeout is 90000 milliseconds, that is 90
			// seconds.
			METERS_PER_MAPGEN_CELL = ((int) (8) );
			MAP_TIMEOUT_MS = 90000;
			}
		}
		
		
		/// <summary>
		/// Runs the base initializer first, then sets this class's defaults. With buffers of 15,
		/// initializeFromMapServer later trims (15 - 3) * 8 = 96 m from each edge. Fields not
		/// assigned here (encounter sets, skeletons, unit levels, decorZones,
		/// decorZoneOccupancyTypes, mapGenerator, generatorResult, seed) stay null or 0.
		/// </summary>
		public static void __hx_ctor_model_component_gamemap_ProceduralGameMapComponent(global::model.component.gamemap.ProceduralGameMapComponent __temp_me481) {
			unchecked {
			global::model.component.gamemap.GameMapComponent.__hx_ctor_model_component_gamemap_GameMapComponent(((global::model.component.gamemap.GameMapComponent) (__temp_me481) ));
			__temp_me481.maxDecorZones = ((int) (10) );
			__temp_me481.numGoalPoints = ((int) (1) );
			__temp_me481.numOffenseWaves = ((int) (4) );
			__temp_me481.minDefensePoints = ((int) (1) );
			__temp_me481.maxDefensePoints = ((int) (12) );
			// These six optional lists start null; validate hands them to its closures as they
			// are, null included.
			__temp_me481.minSpawnsPerWave = null;
			__temp_me481.maxSpawnsPerWave = null;
			__temp_me481.forcedGameplayEncounters = null;
			__temp_me481.forcedDecorEncounters = null;
			__temp_me481.gameplayEncounterSetConstraints = null;
			__temp_me481.decorEncounterSetConstraints = null;
			__temp_me481.bufferCellsLeft = ((int) (15) );
			__temp_me481.bufferCellsRight = ((int) (15) );
			__temp_me481.bufferCellsTop = ((int) (15) );
			__temp_me481.bufferCellsBottom = ((int) (15) );
			// -1 marks the field as unset until the editor or reflection supplies a value.
			__temp_me481.difficulty = ((int) (-1) );
			__temp_me481.version = ((int) (0) );
			__temp_me481.spawners = new global::haxe.root.Array<object>(new object[]{});
			}
		}
		
		
		/// <summary>
		/// Maps a skeleton name to its file path, using SKELETON_DIR from configuration or
		/// "./data/skeletons" when that key is absent. For example, "caves" becomes
		/// "./data/skeletons/caves.skeleton". The name is not checked, so one that already ends in
		/// ".skeleton" gets the suffix twice.
		/// </summary>
		public static string skeletonFileName(string skeleton) {
			unchecked {
			// The configuration service is looked up again on every call rather than cached.
			global::model.service.configuration.IConfiguration config = ((global::model.service.configuration.IConfiguration) (((object) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration)) )) ));
			string skeletonDir = config.getString("SKELETON_DIR", "./data/skeletons");
			// Ensures a separator before the name, so a directory configured with or without a
			// trailing slash yields the same path.
			skeletonDir = global::haxe.io.Path.addTrailingSlash(skeletonDir);
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(skeletonDir, ((object) (skeleton) )), ".skeleton");
			}
		}
		
		
		/// <summary>
		/// Always returns the constant 0, independent of the instance's version field.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
			return ((int) (0) );
			}
		}
		
		
		/// <summary>
		/// Factory that goes through the allocation-only constructor, so no defaults from the
		/// initializer routine are applied.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
			return new global::model.component.gamemap.ProceduralGameMapComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and builds a fully initialized instance with the normal constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
			return new global::model.component.gamemap.ProceduralGameMapComponent();
			}
		}
		
		
		/// <summary>
		/// Copies 25 editor settings by reference. Arrays are shared with params, so later edits
		/// made through either object show in both. seed, version and generatorResult are left
		/// untouched, and a null params throws on the first read.
		/// </summary>
		public  void applyFromEditor(ProceduralMapEditorParams @params) {
			unchecked {
			this.gameplayEncounterSets = @params.gameplayEncounterSets;
			this.decorEncounterSets = @params.decorEncounterSets;
			this.mapGenerator = @params.mapGenerator;
			this.skeletons = @params.skeletons;
			this.minUnitLevel = @params.minUnitLevel;
			this.maxUnitLevel = @params.maxUnitLevel;
			this.numGoalPoints = @params.numGoalPoints;
			this.minDefensePoints = @params.minDefensePoints;
			this.maxDefensePoints = @params.maxDefensePoints;
			this.decorZones = @params.decorZones;
			this.decorZoneOccupancyTypes = @params.decorZoneOccupancyTypes;
			this.numOffenseWaves = @params.numOffenseWaves;
			this.minSpawnsPerWave = @params.minSpawnsPerWave;
			this.maxSpawnsPerWave = @params.maxSpawnsPerWave;
			this.maxDecorZones = @params.maxDecorZones;
			this.bufferCellsLeft = @params.bufferCellsLeft;
			this.bufferCellsRight = @params.bufferCellsRight;
			this.bufferCellsTop = @params.bufferCellsTop;
			this.bufferCellsBottom = @params.bufferCellsBottom;
			this.forcedGameplayEncounters = @params.forcedGameplayEncounters;
			this.forcedDecorEncounters = @params.forcedDecorEncounters;
			this.gameplayEncounterSetConstraints = @params.gameplayEncounterSetConstraints;
			this.decorEncounterSetConstraints = @params.decorEncounterSetConstraints;
			this.spawners = @params.spawners;
			this.difficulty = @params.difficulty;
			}
		}
		
		
		/// <summary>
		/// Returns null when valid, otherwise the first error message. Checks run in this order:
		/// base class, encounter sets, required encounters, skeleton files. Each one stops at its
		/// first failure, so later checks never run after an earlier error.
		/// </summary>
		public override   string validate() {
			unchecked {
			// The base class check goes first, and any message from it is returned unchanged.
			string superError = base.validate();
			if (!global::haxe.lang.Runtime.eq(((object) (superError) ), ((object) (((string) (null) )) ))) {
				return superError;
			}
			global::model.entity.ModelEntity encosEntity = null;
			// A Result with index 0 carries an error string and index 1 the entity; a lookup error
			// is returned verbatim as the validation message.
			global::model.Result singletonResult = global::model.entity.ModelEntity.createByID("encounters", null, "validate");
			{
				int singletonIndex = singletonResult.index;
				{
					if (singletonIndex == 0) {
						string error = global::haxe.lang.Runtime.toString(((object[]) (singletonResult.@params) )[0]);
						return error;
					}
					else {
						if (singletonIndex == 1) {
							global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (((object[]) (singletonResult.@params) )[0]) );
							encosEntity = e;
						}
					}
				}
			}
			global::utils.StringSet encounterNames = new global::utils.StringSet();
			// The component's encounters map is keyed by set name, and each value is an array of
			// encounter names.
			global::model.component.mission.AuthoredEncounterSet encosComponent = global::model.entity.EntityExtender.getComponent<global::model.component.mission.AuthoredEncounterSet>(encosEntity, typeof(global::model.component.mission.AuthoredEncounterSet));
			{
				int setIndex = 0;
				// concat builds a new array, so gameplay sets are checked before decor sets and
				// neither field is modified.
				global::haxe.root.Array<object> encounterSets = this.gameplayEncounterSets.concat(((global::haxe.root.Array<object>) (this.decorEncounterSets) ));
				while ((setIndex < encounterSets.length)) {
					string encosName = global::haxe.lang.Runtime.toString(((object) (encounterSets[setIndex]) ));
					setIndex++;
					// An unknown set name ends validation at once, before any required encounter
					// or skeleton check runs.
					if (!(encosComponent.encounters.exists(encosName))) {
						return global::haxe.lang.Runtime.concat("No such encounter set: ", ((object) (encosName) ));
					}
					// Adds every encounter name of the set to encounterNames, which the closures
					// below receive as the pool of known names.
					encounterNames.insertArray(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (encosComponent.encounters.@get(encosName).value) ))) ));
				}
			}
			// Wrapped in a one-element array so both closure objects share this mutable slot with
			// the method, and the list they leave behind can be read back after they run.
			global::haxe.root.Array<object>[] missingEncounters = new global::haxe.root.Array<object>[]{new global::haxe.root.Array<object>(new object[]{})};
			{
				// appendEncountersFromArray receives the collected names and the shared slot;
				// checkEncounterConstraints wraps it, so both constraint lists end up on the same
				// path as the forced lists.
				global::haxe.lang.Function appendEncountersFromArray = ((global::haxe.lang.Function) (new global::model.component.gamemap.ProceduralGameMapComponent_validate_213__Fun(encounterNames, ((global::haxe.root.Array<object>[]) (missingEncounters) ))) );
				global::haxe.lang.Function checkEncounterConstraints = ((global::haxe.lang.Function) (new global::model.component.gamemap.ProceduralGameMapComponent_validate_217__Fun(((global::haxe.lang.Function) (appendEncountersFromArray) ))) );
				// The forced lists are handed over directly, while the constraint lists go through
				// the wrapper.
				appendEncountersFromArray.__hx_invoke1_o(((double) (0) ), ((object) (this.forcedGameplayEncounters) ));
				appendEncountersFromArray.__hx_invoke1_o(((double) (0) ), ((object) (this.forcedDecorEncounters) ));
				checkEncounterConstraints.__hx_invoke1_o(((double) (0) ), ((object) (this.gameplayEncounterSetConstraints) ));
				checkEncounterConstraints.__hx_invoke1_o(((double) (0) ), ((object) (this.decorEncounterSetConstraints) ));
			}
			// Whatever the closures left in the slot is reported in one message, with the list
			// formatted by Std.string.
			if (missingEncounters[0].length > 0) {
				return global::haxe.lang.Runtime.concat("Missing required encounters: ", global::haxe.root.Std.@string(((object) (missingEncounters[0]) )));
			}
			{
				int skeletonIndex = 0;
				global::haxe.root.Array<object> skeletonList = this.skeletons;
				// Existence test only: each name is turned into its path through skeletonFileName,
				// and the error reports the first missing file's full path rather than the bare
				// name.
				while ((skeletonIndex < skeletonList.length)) {
					string skele = global::haxe.lang.Runtime.toString(((object) (skeletonList[skeletonIndex]) ));
					skeletonIndex++;
					string skeleFile = global::model.component.gamemap.ProceduralGameMapComponent.skeletonFileName(skele);
					if (!(global::sys.FileSystem.exists(skeleFile))) {
						return global::haxe.lang.Runtime.concat("No such skeleton: ", ((object) (skeleFile) ));
					}
				}
			}
			// null signals that every check passed.
			return null;
			}
		}
		
		
		/// <summary>
		/// Adopts a generator result wholesale, replacing the seed, the placement lists, the map
		/// size and the physics bounds. reinitializeSpace is called last, once every field above
		/// has been assigned.
		/// </summary>
		public  void initializeFromMapServer(global::model.mapgen.MapGeneratorResult result) {
			unchecked {
			this.generatorResult = result;
			this.seed = result.seed;
			this.placedEntities = result.entities;
			this.placedDecorEncounters = result.decorEncounters;
			this.placedSquads = result.groupings;
			this.widthMeters = result.width;
			this.heightMeters = result.height;
			// Without playBounds, the bounds come from the buffer fields: each edge keeps three
			// cells of margin inside its buffer, floored at zero. For example, with buffers of 15
			// and an 800 x 600 m map, 12 cells x 8 = 96 m are trimmed from each side, so x runs
			// 96..704 and z runs 96..504, giving an AABB at (96, 96) sized 608 x 408.
			if (global::haxe.lang.Runtime.eq(((object) (result.playBounds) ), ((object) (null) ))) {
				int minX = 0;
				int tmp1 = 0;
				int tmp2 = ((int) (((int) (this.bufferCellsLeft - 3) )) );
				// Clamp: a buffer of 3 cells or fewer trims nothing from that edge.
				tmp1 = ((int) (((tmp2 > 0) ? tmp2 : 0) ));
				minX = ((int) (((int) (tmp1 * global::model.component.gamemap.ProceduralGameMapComponent.METERS_PER_MAPGEN_CELL) )) );
				double maxX = ((double) (0) );
				int tmp11 = 0;
				int tmp21 = ((int) (((int) (this.bufferCellsRight - 3) )) );
				tmp11 = ((int) (((tmp21 > 0) ? tmp21 : 0) ));
				// The right edge is measured back from widthMeters, so maxX is a coordinate and
				// not a width.
				maxX = ((double) (((double) (this.widthMeters - tmp11 * global::model.component.gamemap.ProceduralGameMapComponent.METERS_PER_MAPGEN_CELL) )) );
				int minZ = 0;
				int tmp12 = 0;
				int tmp22 = ((int) (((int) (this.bufferCellsTop - 3) )) );
				tmp12 = ((int) (((tmp22 > 0) ? tmp22 : 0) ));
				minZ = ((int) (((int) (tmp12 * global::model.component.gamemap.ProceduralGameMapComponent.METERS_PER_MAPGEN_CELL) )) );
				double maxZ = ((double) (0) );
				int tmp13 = 0;
				int tmp23 = ((int) (((int) (this.bufferCellsBottom - 3) )) );
				tmp13 = ((int) (((tmp23 > 0) ? tmp23 : 0) ));
				// Top and bottom buffers trim the z axis in the same way, measured against
				// heightMeters.
				maxZ = ((double) (((double) (this.heightMeters - tmp13 * global::model.component.gamemap.ProceduralGameMapComponent.METERS_PER_MAPGEN_CELL) )) );
				// The third and fourth arguments are extents (max minus min), matching the form
				// used in the playBounds branch.
				this.physicsBounds = new global::math.AABB(((double) (minX) ), ((double) (minZ) ), ((double) (maxX - minX) ), ((double) (maxZ - minZ) ));
			}
			else {
				// With playBounds present, its min and max corners are converted to origin plus
				// size, and the corners' y component fills the z axis.
				global::math.AABB bounds = result.playBounds;
				this.physicsBounds = new global::math.AABB(((double) (bounds.min._x) ), ((double) (bounds.min._y) ), ((double) (bounds.max._x - bounds.min._x) ), ((double) (bounds.max._y - bounds.min._y) ));
			}
			// Runs after every field above is set, so it sees the new placements and bounds.
			this.reinitializeSpace();
			}
		}
		
		
		/// <summary>
		/// Picks the replacement path by whether this map's entity has a
		/// HumanMissionScoringComponent. Without one, unit entries are swapped synchronously and
		/// the Result goes straight to __return. With one, replaceSpawners rewrites the horde
		/// spawners and calls __return itself. Either way the caller receives the Result through
		/// the callback, never as a return value.
		/// </summary>
		public  void mutateForPVP(int opposingPlayerLevel, global::haxe.root.Array<object> newUnits, global::haxe.lang.Function __return) {
			unchecked {
			global::model.component.mission.HumanMissionScoringComponent missionScoring = global::model.entity.EntityExtender.getComponent<global::model.component.mission.HumanMissionScoringComponent>(this.entity, typeof(global::model.component.mission.HumanMissionScoringComponent));
			if (missionScoring == null) {
				__return.__hx_invoke1_o(((double) (0.0) ), ((object) (this.replaceUnits(newUnits)) ));
			}
			else {
				this.replaceSpawners(opposingPlayerLevel, newUnits, __return);
			}
			}
		}
		
		
		/// <summary>
		/// Tries to replace each placed entity whose template has a UnitComponent with nonzero
		/// staminaMax by one of newUnits. Returns Success with the distinct roster entities used,
		/// or Error when a lookup fails. placedEntities is changed in place, so slots already
		/// rewritten stay rewritten if the fallback loop later returns Error.
		/// </summary>
		public  global::model.Result replaceUnits(global::haxe.root.Array<object> newUnits) {
			unchecked {
			global::model.component.gamemap.PVPUnitFittingComponent unitFitting = null;
			// Loads the fitting table for human units; a lookup error returns before anything is
			// changed.
			global::model.Result tryRef = global::model.entity.ModelEntity.getSingletonComponent<object>("unit_fitting_pvp_human", null, typeof(global::model.component.gamemap.PVPUnitFittingComponent));
			{
				int tryRefIndex = tryRef.index;
				{
					if (tryRefIndex == 0) {
						string error = global::haxe.lang.Runtime.toString(((object[]) (tryRef.@params) )[0]);
						return global::model.Result.Error(error);
					}
					else {
						if (tryRefIndex == 1) {
							global::model.component.gamemap.PVPUnitFittingComponent u = ((global::model.component.gamemap.PVPUnitFittingComponent) (((object[]) (tryRef.@params) )[0]) );
							unitFitting = u;
						}
					}
				}
			}
			global::haxe.root.Array<int> replaceMe = new global::haxe.root.Array<int>(new int[]{});
			global::utils.ObjectSet<object> usedRoster = new global::utils.ObjectSet<object>();
			// Remaining deployments per roster unit, keyed by UnitComponent. A unit with
			// pvpDeploymentSize 2 can fill at most two placements in the greedy pass; a unit
			// listed twice in newUnits keeps a single entry.
			global::haxe.ds.ObjectMap<object, int> newUnitCapacity = new global::haxe.ds.ObjectMap<object, int>();
			{
				int unitIndex = 0;
				while ((unitIndex < newUnits.length)) {
					global::model.entity.ModelEntity u = ((global::model.entity.ModelEntity) (newUnits[unitIndex]) );
					unitIndex++;
					global::model.component.unit.UnitComponent unitComponent = global::model.entity.EntityExtender.getComponent<global::model.component.unit.UnitComponent>(u, typeof(global::model.component.unit.UnitComponent));
					int unitCapacity = unitComponent.pvpDeploymentSize;
					newUnitCapacity.set(unitComponent, unitCapacity);
				}
			}
			// Holds one candidate per (eligible placement, roster unit) pair; for example, 5
			// eligible placements and 3 roster units give 15 entries.
			global::haxe.root.Array<object> fitness = new global::haxe.root.Array<object>(new object[]{});
			{
				int entityIndex = 0;
				int entityCount = this.placedEntities.length;
				while ((entityIndex < entityCount)) {
					int i = entityIndex++;
					global::model.component.space.EntityCreationInfo origCI = ((global::model.component.space.EntityCreationInfo) (this.placedEntities[i]) );
					global::model.entity.ModelEntity tryRef1 = null;
					// A template that cannot be resolved returns Error here, before any placement
					// is modified.
					global::model.Result tryRef2 = global::model.entity.ModelEntity.getSingleton(origCI.templateID, origCI.templateParameters);
					{
						int tryRef2Index = tryRef2.index;
						{
							if (tryRef2Index == 0) {
								string error = global::haxe.lang.Runtime.toString(((object[]) (tryRef2.@params) )[0]);
								return global::model.Result.Error(error);
							}
							else {
								if (tryRef2Index == 1) {
									global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (((object[]) (tryRef2.@params) )[0]) );
									tryRef1 = e;
								}
							}
						}
					}
					global::model.component.unit.UnitComponent unitComponent = global::model.entity.EntityExtender.getComponent<global::model.component.unit.UnitComponent>(tryRef1, typeof(global::model.component.unit.UnitComponent));
					// Only entities with a UnitComponent and nonzero staminaMax count as
					// replaceable; all others keep their placement untouched.
					if (unitComponent != null && unitComponent.staminaMax != 0) {
						{
							int candidateIndex = 0;
							int candidateCount = newUnits.length;
							while ((candidateIndex < candidateCount)) {
								int j = candidateIndex++;
								global::model.component.item.ItemComponent itemComponent = global::model.entity.EntityExtender.getComponent<global::model.component.item.ItemComponent>(((global::model.entity.ModelEntity) (newUnits[j]) ), typeof(global::model.component.item.ItemComponent));
								bool isBound = itemComponent.bound;
								global::model.component.unit.UnitComponent unitComponent1 = global::model.entity.EntityExtender.getComponent<global::model.component.unit.UnitComponent>(((global::model.entity.ModelEntity) (newUnits[j]) ), typeof(global::model.component.unit.UnitComponent));
								// Score is the fitting table's value for (placed template, roster
								// template) plus a position term. With 3 roster units, index 0
								// adds 3 and index 2 adds 1, so candidates with equal table values
								// still differ by their list position.
								int matchScore = unitFitting.getFitness(origCI.templateID, ((global::model.entity.ModelEntity) (newUnits[j]) ).templateID) + (newUnits.length - j);
								// Each candidate carries the roster unit's bound flag, its
								// UnitComponent as replacement, the score, and the placement index
								// i under index.
								object candidate = new global::haxe.lang.DynamicObject(new int[]{922529854, 1914419154}, new object[]{isBound, unitComponent1}, new int[]{545521384, 1041537810}, new double[]{((double) (matchScore) ), ((double) (i) )});
								fitness.push(candidate);
							}
						}
						// replaceMe collects placement indices still waiting for a unit, in
						// ascending order.
						replaceMe.push(i);
					}
				}
			}
			if (global::model.component.gamemap.ProceduralGameMapComponent_replaceUnits_311__Fun.__hx_current == null) {
				global::model.component.gamemap.ProceduralGameMapComponent_replaceUnits_311__Fun.__hx_current = new global::model.component.gamemap.ProceduralGameMapComponent_replaceUnits_311__Fun();
			}
			// Sorted once with a shared comparator instance created on first use; the greedy pass
			// below takes candidates in that order.
			fitness.sort(global::model.component.gamemap.ProceduralGameMapComponent_replaceUnits_311__Fun.__hx_current);
			{
				int fitnessIndex = 0;
				// Greedy pass: it stops when the candidates run out or every placement has been
				// filled.
				while (( fitnessIndex < fitness.length ) && ( replaceMe.length > 0 )) {
					object fit = fitness[fitnessIndex++];
					bool taken = false;
					// taken ends up true only while this candidate's placement index is still in
					// replaceMe, meaning the placement is not yet filled.
					int fitIndex = ((int) (global::haxe.lang.Runtime.getField_f(fit, "index", 1041537810, true)) );
					{
						int pendingIndex = 0;
						int pendingCount = replaceMe.length;
						while ((pendingIndex < pendingCount)) {
							int index = pendingIndex++;
							if (replaceMe[index] == fitIndex) {
								taken = true;
								break;
							}
						}
					}
					bool canUseReplacement = false;
					if (taken) {
						// Capacity is read only for pending placements; a roster unit at 0 is
						// skipped, and a later candidate for the same placement gets its turn.
						canUseReplacement = newUnitCapacity.get(((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) )).value > 0;
					}
					if (taken && canUseReplacement) {
						global::model.component.space.EntityCreationInfo orig = ((global::model.component.space.EntityCreationInfo) (this.placedEntities[((int) (global::haxe.lang.Runtime.getField_f(fit, "index", 1041537810, true)) )]) );
						global::model.component.unit.UnitComponent newUnitComponent = ((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) );
						// modifyCreationInfo builds a new info, which then overwrites the slot in
						// placedEntities.
						global::model.component.space.EntityCreationInfo newCI = this.modifyCreationInfo(((global::model.component.space.EntityCreationInfo) (orig) ), ((global::model.component.unit.UnitComponent) (newUnitComponent) ));
						this.placedEntities[((int) (global::haxe.lang.Runtime.getField_f(fit, "index", 1041537810, true)) )] = newCI;
						// Spends one deployment of the chosen roster unit.
						int useCount = newUnitCapacity.get(((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) )).value - 1;
						newUnitCapacity.set(((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) ), useCount);
						// Removes the index by value, so later candidates for this placement see
						// it as filled.
						replaceMe.@remove(((int) (global::haxe.lang.Runtime.getField_f(fit, "index", 1041537810, true)) ));
						global::model.entity.ModelEntity overwrittenEntity = ((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) ).entity;
						// Insert-if-absent on the set's map and count, so a unit used for several
						// placements appears only once in the returned array.
						if (!(usedRoster.m_map.exists(overwrittenEntity))) {
							usedRoster.m_count++;
							usedRoster.m_map.@set(overwrittenEntity, 0);
						}
					}
				}
			}
			// Fallback for placements the greedy pass left empty, for example when capacities ran
			// out or newUnits is empty. pop takes from the end, so higher indices are handled
			// first. Capacity is neither checked nor spent here.
			while (replaceMe.length > 0) {
				int replace = replaceMe.pop().value;
				global::model.component.space.EntityCreationInfo orig = ((global::model.component.space.EntityCreationInfo) (this.placedEntities[replace]) );
				global::model.component.unit.UnitComponent usedUnit = null;
				// Re-resolves the placement's UnitComponent; an error here returns Error after
				// earlier slots may already have been rewritten.
				global::model.Result tryRef3 = global::model.entity.ModelEntity.getSingletonComponent<object>(orig.templateID, orig.templateParameters, typeof(global::model.component.unit.UnitComponent));
				{
					int tryRef3Index = tryRef3.index;
					{
						if (tryRef3Index == 0) {
							string error = global::haxe.lang.Runtime.toString(((object[]) (tryRef3.@params) )[0]);
							return global::model.Result.Error(error);
						}
						else {
							if (tryRef3Index == 1) {
								global::model.component.unit.UnitComponent u = ((global::model.component.unit.UnitComponent) (((object[]) (tryRef3.@params) )[0]) );
								usedUnit = u;
							}
						}
					}
				}
				object fit = null;
				{
					int candidateIndex = 0;
					int candidateCount = fitness.length;
					while ((candidateIndex < candidateCount)) {
						int index = candidateIndex++;
						object obj = fitness[index];
						// Takes the first candidate in sorted order for this placement whose
						// roster unit is not bound; bound units can only be chosen in the greedy
						// pass.
						if (((int) (global::haxe.lang.Runtime.getField_f(obj, "index", 1041537810, true)) ) == replace && !(global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(obj, "bound", 922529854, true)))) {
							fit = fitness[index];
							break;
						}
					}
				}
				if (fit != null) {
					global::model.component.unit.UnitComponent replacement = ((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) );
					global::model.component.space.EntityCreationInfo newCI = this.modifyCreationInfo(((global::model.component.space.EntityCreationInfo) (orig) ), replacement);
					this.placedEntities[replace] = newCI;
					global::model.entity.ModelEntity overwrittenEntity = ((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) ).entity;
					if (!(usedRoster.m_map.exists(overwrittenEntity))) {
						usedRoster.m_count++;
						usedRoster.m_map.@set(overwrittenEntity, 0);
					}
				}
				else {
					// With no unbound candidate, the original placement is kept and only a warning
					// is logged, so the method still returns Success.
					global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Was unable to replace unit in PvP Map: ", ((object) (orig.templateID) )), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"replaceUnits", "model.component.gamemap.ProceduralGameMapComponent", "ProceduralGameMapComponent.hx"}, new int[]{1981972957}, new double[]{((double) (337) )}));
				}
			}
			// Returns the distinct roster entities placed at least once across both passes.
			return global::model.Result.Success(usedRoster.array());
			}
		}
		
		
		/// <summary>
		/// Rewrites each placed horde spawner into a "zombie_spawn_pvp" entity whose mutations come
		/// from newUnits, and reports through __return instead of returning a value. Slots are
		/// matched in two passes like replaceUnits, but spawner entries are rewritten only after
		/// every slot has a unit.
		/// </summary>
		public  void replaceSpawners(int opposingPlayerLevel, global::haxe.root.Array<object> newUnits, global::haxe.lang.Function __return) {
			unchecked {
			global::model.component.gamemap.PVPUnitFittingComponent unitFitting = null;
			// Loads the fitting table for zombies; on a lookup error the callback gets Error and
			// the else branch below, which holds the rest of the method, is skipped.
			global::model.Result tryRef = global::model.entity.ModelEntity.getSingletonComponent<object>("unit_fitting_pvp_zombie", null, typeof(global::model.component.gamemap.PVPUnitFittingComponent));
			{
				int tryRefIndex = tryRef.index;
				{
					if (tryRefIndex == 0) {
						string error = global::haxe.lang.Runtime.toString(((object[]) (tryRef.@params) )[0]);
						__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(error)) ));
					}
					else {
						if (tryRefIndex == 1) {
							global::model.component.gamemap.PVPUnitFittingComponent u = ((global::model.component.gamemap.PVPUnitFittingComponent) (((object[]) (tryRef.@params) )[0]) );
							unitFitting = u;
							// Remaining deployments per roster UnitComponent, built the same way
							// as in replaceUnits.
							global::haxe.ds.ObjectMap<object, int> newUnitCapacity = new global::haxe.ds.ObjectMap<object, int>();
							global::utils.ObjectSet<object> usedRoster = new global::utils.ObjectSet<object>();
							{
								int unitIndex = 0;
								while ((unitIndex < newUnits.length)) {
									global::model.entity.ModelEntity u1 = ((global::model.entity.ModelEntity) (newUnits[unitIndex]) );
									unitIndex++;
									global::model.component.unit.UnitComponent unitComponent = global::model.entity.EntityExtender.getComponent<global::model.component.unit.UnitComponent>(u1, typeof(global::model.component.unit.UnitComponent));
									int unitCapacity = unitComponent.pvpDeploymentSize;
									newUnitCapacity.set(unitComponent, unitCapacity);
								}
							}
							// origUnits gets one slot per (spawner, mutation) pair, and fitness
							// one candidate per slot per roster unit. A spawner with 3
							// mutationTypes and 4 roster units adds 3 slots and 12 candidates.
							global::haxe.root.Array<object> origUnits = new global::haxe.root.Array<object>(new object[]{});
							global::haxe.root.Array<int> spawners = new global::haxe.root.Array<int>(new int[]{});
							global::haxe.root.Array<object> fitness = new global::haxe.root.Array<object>(new object[]{});
							{
								int entityIndex = 0;
								int entityCount = this.placedEntities.length;
								while ((entityIndex < entityCount)) {
									int i = entityIndex++;
									global::model.component.space.EntityCreationInfo origCI = ((global::model.component.space.EntityCreationInfo) (this.placedEntities[i]) );
									global::model.entity.ModelEntity tryRef1 = null;
									global::model.Result tryRef2 = global::model.entity.ModelEntity.getSingleton(origCI.templateID, origCI.templateParameters);
									{
										int tryRef2Index = tryRef2.index;
										{
											if (tryRef2Index == 0) {
												string error1 = global::haxe.lang.Runtime.toString(((object[]) (tryRef2.@params) )[0]);
												// A template that cannot be resolved reports Error
												// before any placement has been touched.
												__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(error1)) ));
												return;
											}
											else {
												if (tryRef2Index == 1) {
													global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (((object[]) (tryRef2.@params) )[0]) );
													tryRef1 = e;
												}
											}
										}
									}
									global::model.component.spawn.HordeSpawnerComponent spawnerComponent = global::model.entity.EntityExtender.getComponent<global::model.component.spawn.HordeSpawnerComponent>(tryRef1, typeof(global::model.component.spawn.HordeSpawnerComponent));
									// Every spawner is recorded in spawners, even one with null
									// mutationTypes; such a spawner contributes no slots and is
									// rebuilt later with no mutations.
									if (spawnerComponent != null) {
										if (spawnerComponent.mutationTypes != null) {
											{
												int mutationIndex = 0;
												int mutationCount = spawnerComponent.mutationTypes.length;
												while ((mutationIndex < mutationCount)) {
													int j = mutationIndex++;
													string mutationType = global::haxe.lang.Runtime.toString(((object) (spawnerComponent.mutationTypes[j]) ));
													{
														int candidateIndex = 0;
														int candidateCount = newUnits.length;
														while ((candidateIndex < candidateCount)) {
															int k = candidateIndex++;
															global::model.component.item.ItemComponent itemComponent = global::model.entity.EntityExtender.getComponent<global::model.component.item.ItemComponent>(((global::model.entity.ModelEntity) (newUnits[k]) ), typeof(global::model.component.item.ItemComponent));
															bool isBound = itemComponent.bound;
															global::model.component.unit.UnitComponent unitComponent = global::model.entity.EntityExtender.getComponent<global::model.component.unit.UnitComponent>(((global::model.entity.ModelEntity) (newUnits[k]) ), typeof(global::model.component.unit.UnitComponent));
															// Score is the fitting table's value for (mutation
															// type, roster template) plus the same list-position
															// term used in replaceUnits.
															int matchScore = unitFitting.getFitness(mutationType, ((global::model.entity.ModelEntity) (newUnits[k]) ).templateID) + (newUnits.length - k);
															// Each candidate carries the mutation type, the
															// bound flag, the replacement UnitComponent, the
															// spawner index i, the score, and the mutation index
															// j.
															object candidate = new global::haxe.lang.DynamicObject(new int[]{38639361, 922529854, 1914419154}, new object[]{mutationType, isBound, unitComponent}, new int[]{519519080, 545521384, 1678428969}, new double[]{((double) (i) ), ((double) (matchScore) ), ((double) (j) )});
															fitness.push(candidate);
														}
													}
													// The slot records the original mutation type under
													// orig, a null replacement, and the spawner and
													// mutation indices that candidates are matched
													// against.
													origUnits.push(new global::haxe.lang.DynamicObject(new int[]{1236634561, 1914419154}, new object[]{mutationType, null}, new int[]{519519080, 1678428969}, new double[]{((double) (i) ), ((double) (j) )}));
												}
											}
										}
										spawners.push(i);
									}
								}
							}
							if (global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_385__Fun.__hx_current == null) {
								global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_385__Fun.__hx_current = new global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_385__Fun();
							}
							fitness.sort(global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_385__Fun.__hx_current);
							// Shallow copy: replaceMe holds the same slot objects as origUnits, so
							// writing replacement into a slot below is visible when origUnits is
							// filtered per spawner later on.
							global::haxe.root.Array<object> replaceMe = origUnits.copy();
							{
								int fitnessIndex = 0;
								// Greedy pass over the sorted candidates; it stops when candidates
								// run out or no slots remain.
								while (( fitnessIndex < fitness.length ) && ( replaceMe.length > 0 )) {
									object fit = fitness[fitnessIndex++];
									object tgtObj = null;
									{
										int pendingIndex = 0;
										int pendingCount = replaceMe.length;
										while ((pendingIndex < pendingCount)) {
											int index = pendingIndex++;
											object obj = replaceMe[index];
											// Matches the slot with the same spawner and mutation
											// index; once a slot is filled and removed, later
											// candidates for it find nothing and are skipped.
											if (((int) (global::haxe.lang.Runtime.getField_f(obj, "spawner", 519519080, true)) ) == ((int) (global::haxe.lang.Runtime.getField_f(fit, "spawner", 519519080, true)) ) && ((int) (global::haxe.lang.Runtime.getField_f(obj, "mutation", 1678428969, true)) ) == ((int) (global::haxe.lang.Runtime.getField_f(fit, "mutation", 1678428969, true)) )) {
												tgtObj = replaceMe[index];
												break;
											}
										}
									}
									if (tgtObj != null) {
										// Capacity is spent only in this pass; a roster unit at 0
										// is passed over, and the next candidate for that slot is
										// tried instead.
										if (newUnitCapacity.get(((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) )).value > 0) {
											global::haxe.lang.Runtime.setField(tgtObj, "replacement", 1914419154, ((object) (((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) )) ));
											int useCount = newUnitCapacity.get(((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) )).value - 1;
											newUnitCapacity.set(((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) ), useCount);
											replaceMe.@remove(tgtObj);
											global::model.entity.ModelEntity overwrittenEntity = ((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(fit, "replacement", 1914419154, true)) ).entity;
											if (!(usedRoster.m_map.exists(overwrittenEntity))) {
												usedRoster.m_count++;
												usedRoster.m_map.@set(overwrittenEntity, 0);
											}
										}
									}
								}
							}
							// Fallback for slots still empty: takes the first unbound candidate
							// for the slot and ignores capacity. If there is none, the whole call
							// fails with Error naming the slot's original mutation type, whereas
							// replaceUnits only logs. No placement has changed at that point.
							while (replaceMe.length > 0) {
								object orig = replaceMe.pop().value;
								object tgt = null;
								{
									int candidateIndex = 0;
									int candidateCount = fitness.length;
									while ((candidateIndex < candidateCount)) {
										int index = candidateIndex++;
										object obj1 = fitness[index];
										if (!(global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(obj1, "bound", 922529854, true))) && ((int) (global::haxe.lang.Runtime.getField_f(obj1, "spawner", 519519080, true)) ) == ((int) (global::haxe.lang.Runtime.getField_f(orig, "spawner", 519519080, true)) ) && ((int) (global::haxe.lang.Runtime.getField_f(obj1, "mutation", 1678428969, true)) ) == ((int) (global::haxe.lang.Runtime.getField_f(orig, "mutation", 1678428969, true)) )) {
											tgt = fitness[index];
											break;
										}
									}
								}
								if (tgt != null) {
									global::haxe.lang.Runtime.setField(orig, "replacement", 1914419154, ((object) (((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(tgt, "replacement", 1914419154, true)) )) ));
									global::model.entity.ModelEntity overwrittenEntity = ((global::model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(tgt, "replacement", 1914419154, true)) ).entity;
									if (!(usedRoster.m_map.exists(overwrittenEntity))) {
										usedRoster.m_count++;
										usedRoster.m_map.@set(overwrittenEntity, 0);
									}
								}
								else {
									__return.__hx_invoke1_o(((double) (0.0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat("Was unable to replace unit in PvP Map: ", ((object) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(orig, "orig", 1236634561, true))) ))));
									return;
								}
							}
							{
								// Rewrite pass: runs only once every slot holds a replacement.
								int spawnerListIndex = 0;
								while ((spawnerListIndex < spawners.length)) {
									int spawnerIndex = spawners[spawnerListIndex];
									spawnerListIndex++;
									global::model.component.space.EntityCreationInfo entityCI = ((global::model.component.space.EntityCreationInfo) (this.placedEntities[spawnerIndex]) );
									global::model.component.spawn.HordeSpawnerComponent spawnerComponent = null;
									// Re-reads the spawner component from the template; a failure
									// here reports Error after earlier spawners may already have
									// been rewritten.
									global::model.Result tryRef1 = global::model.entity.ModelEntity.getSingletonComponent<object>(entityCI.templateID, entityCI.templateParameters, typeof(global::model.component.spawn.HordeSpawnerComponent));
									{
										int tryRef1Index = tryRef1.index;
										{
											if (tryRef1Index == 0) {
												string error = global::haxe.lang.Runtime.toString(((object[]) (tryRef1.@params) )[0]);
												__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(error)) ));
												return;
											}
											else {
												if (tryRef1Index == 1) {
													global::model.component.spawn.HordeSpawnerComponent sc = ((global::model.component.spawn.HordeSpawnerComponent) (((object[]) (tryRef1.@params) )[0]) );
													spawnerComponent = sc;
												}
											}
										}
									}
									// Collects the slots from a filter bound to this spawner's
									// index and sorts them with a shared comparator; that order
									// sets the order of the three mutation lists built below.
									global::haxe.root.Array<object> originalMutants = origUnits.filter(((global::haxe.lang.Function) (new global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_428__Fun(spawnerIndex)) ));
									if (global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_429__Fun.__hx_current == null) {
										global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_429__Fun.__hx_current = new global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_429__Fun();
									}
									originalMutants.sort(global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_429__Fun.__hx_current);
									// Rejects the spawner unless it has exactly one slot per
									// mutation type, or no slots when mutationTypes is null.
									if (( spawnerComponent.mutationTypes == null && originalMutants.length != 0 ) || ( spawnerComponent.mutationTypes != null && originalMutants.length != spawnerComponent.mutationTypes.length )) {
										__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error("Generated invalid number of mutations for spawner")) ));
										return;
									}
									// Copies the spawn timing fields from the original component
									// and sets droneLevel to the opponent's level. mutationTimes
									// is copied so the template's own array is not shared.
									object mutatedParams = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
									global::haxe.lang.Runtime.setField(mutatedParams, "droneLevel", 525078220, ((object) (opposingPlayerLevel) ));
									global::haxe.lang.Runtime.setField(mutatedParams, "hordeLimit", 905998287, ((object) (spawnerComponent.hordeLimit) ));
									global::haxe.lang.Runtime.setField(mutatedParams, "zombiesPerSecond", 1745192036, ((object) (spawnerComponent.zombiesPerSecond) ));
									global::haxe.lang.Runtime.setField(mutatedParams, "warnTime", 2058220915, ((object) (spawnerComponent.warnTime) ));
									global::haxe.lang.Runtime.setField(mutatedParams, "spawnTime", 747098088, ((object) (spawnerComponent.spawnTime) ));
									global::haxe.lang.Runtime.setField(mutatedParams, "waveNumber", 1801318754, ((object) (spawnerComponent.waveNumber) ));
									global::haxe.lang.Runtime.setField(mutatedParams, "mutationTimes", 838488029, ((object) (spawnerComponent.mutationTimes.copy()) ));
									if (global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_443__Fun.__hx_current == null) {
										global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_443__Fun.__hx_current = new global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_443__Fun();
									}
									// Mutation types, levels and perks are each produced by
									// mapping over the sorted slots, so index n of all three lists
									// refers to the same slot.
									global::haxe.lang.Runtime.setField(mutatedParams, "mutationTypes", 1016070288, ((object) (originalMutants.map<object>(global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_443__Fun.__hx_current)) ));
									if (global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_444__Fun.__hx_current == null) {
										global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_444__Fun.__hx_current = new global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_444__Fun();
									}
									global::haxe.lang.Runtime.setField(mutatedParams, "mutationLevels", 243876472, ((object) (originalMutants.map<int>(global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_444__Fun.__hx_current)) ));
									if (global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_447__Fun.__hx_current == null) {
										global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_447__Fun.__hx_current = new global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_447__Fun();
									}
									global::haxe.lang.Runtime.setField(mutatedParams, "mutationPerks", 1639904220, ((object) (originalMutants.map<object>(global::model.component.gamemap.ProceduralGameMapComponent_replaceSpawners_447__Fun.__hx_current)) ));
									global::haxe.ds.StringMap<object> spawnerParams = new global::haxe.ds.StringMap<object>();
									spawnerParams.set("params", mutatedParams);
									// Replaces the placement with the PvP spawner template, with
									// the parameters wrapped under the key "params", keeping the
									// original position and rotation.
									this.placedEntities[spawnerIndex] = new global::model.component.space.EntityCreationInfo("zombie_spawn_pvp", ((global::haxe.ds.StringMap) (spawnerParams) ), entityCI.position, new global::haxe.lang.Null<double>(entityCI.rotation, true));
								}
							}
							// Success carries the distinct roster entities assigned to any slot in
							// either pass.
							__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Success(usedRoster.array())) ));
						}
					}
				}
			}
			}
		}
		
		
		/// <summary>
		/// Builds a new placement that keeps oldCI's position and rotation but takes the template
		/// id and parameters of newUnit's entity, then stamps the unit's current level and selected
		/// perks. The method itself writes nothing back to oldCI; replaceUnits stores the result
		/// over the old slot.
		/// </summary>
		public  global::model.component.space.EntityCreationInfo modifyCreationInfo(global::model.component.space.EntityCreationInfo oldCI, global::model.component.unit.UnitComponent newUnit) {
			unchecked {
			global::model.component.space.EntityCreationInfo newCI = null;
			global::haxe.ds.StringMap<object> tgtParams = null;
			// Copies each key of the old parameters into a fresh map, one level deep with the
			// values shared; when there are no old parameters, the new info starts with null.
			if (!(global::haxe.lang.Runtime.eq(((object) (oldCI.templateParameters) ), ((object) (null) )))) {
				tgtParams = new global::haxe.ds.StringMap<object>();
				global::haxe.ds._StringMap.StringMapKeyIterator<object> _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(oldCI.templateParameters)) ));
				while (((bool) (_g.hasNext()) )) {
					string k = global::haxe.lang.Runtime.toString(_g.next());
					object v = global::haxe.lang.Runtime.callField(((object) (oldCI.templateParameters) ), "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{k})) ));
					tgtParams.set(((string) (k) ), v);
				}
			}
			newCI = new global::model.component.space.EntityCreationInfo(oldCI.templateID, ((global::haxe.ds.StringMap) (tgtParams) ), oldCI.position, new global::haxe.lang.Null<double>(oldCI.rotation, true));
			{
				// The old template id passed to the constructor is replaced right away by the
				// roster unit's id.
				newCI.templateID = newUnit.entity.templateID;
				// The roster entity's parameters are merged over the copied old ones before the
				// two generated keys are set, so _generatedLevel and _selectedPerks override any
				// merged value with the same name.
				newCI.mergeInParameters(((global::haxe.ds.StringMap) (newUnit.entity.templateParameters) ));
				// The roster entity must carry a UnitAdvancementComponent, because its level and
				// perks are read without a null check.
				global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancement = global::model.entity.EntityExtender.getComponent<global::model.component.unitadvancement.UnitAdvancementComponent>(newUnit.entity, typeof(global::model.component.unitadvancement.UnitAdvancementComponent));
				object mutatedUnitLevel = unitAdvancement.getLevel();
				global::haxe.lang.Runtime.callField(((object) (newCI.templateParameters) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{"_generatedLevel", mutatedUnitLevel})) ));
				object mutatedPerks = unitAdvancement.getSelectedPerks();
				global::haxe.lang.Runtime.callField(((object) (newCI.templateParameters) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{"_selectedPerks", mutatedPerks})) ));
			}
			return newCI;
			}
		}
		
		
		/// <summary>
		/// Appends " seed: N" to the base text, for example "... seed: 42".
		/// </summary>
		public override   string toString() {
			unchecked {
			return global::haxe.lang.Runtime.concat(base.toString(), ((object) (global::haxe.lang.Runtime.concat(" seed: ", global::haxe.lang.Runtime.toString(((object) (this.seed) )))) ));
			}
		}
		
		
		/// <summary>
		/// Numeric reflection setter: only the 14 int fields of this class have cases, and the cast
		/// truncates the double toward zero (2.9 becomes 2). Unknown hashes fall through to the
		/// base class, and the value returned is the original double.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 147422492:
				{
					this.maxUnitLevel = ((int) (value) );
					return value;
				}
				
				
				case 215230574:
				{
					this.minUnitLevel = ((int) (value) );
					return value;
				}
				
				
				case 304633212:
				{
					this.numGoalPoints = ((int) (value) );
					return value;
				}
				
				
				case 450788991:
				{
					this.maxDefensePoints = ((int) (value) );
					return value;
				}
				
				
				case 639094646:
				{
					this.numOffenseWaves = ((int) (value) );
					return value;
				}
				
				
				case 670448337:
				{
					this.minDefensePoints = ((int) (value) );
					return value;
				}
				
				
				case 680065766:
				{
					this.maxDecorZones = ((int) (value) );
					return value;
				}
				
				
				case 930153131:
				{
					this.bufferCellsRight = ((int) (value) );
					return value;
				}
				
				
				case 1200508475:
				{
					this.difficulty = ((int) (value) );
					return value;
				}
				
				
				case 1230683044:
				{
					this.bufferCellsTop = ((int) (value) );
					return value;
				}
				
				
				// seed can be set through reflection even though it has no metadata entry.
				case 1280345457:
				{
					this.seed = ((int) (value) );
					return value;
				}
				
				
				case 1622679576:
				{
					this.bufferCellsLeft = ((int) (value) );
					return value;
				}
				
				
				case 1657005372:
				{
					this.bufferCellsBottom = ((int) (value) );
					return value;
				}
				
				
				case 2096228120:
				{
					this.version = ((int) (value) );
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
		/// Object-valued reflection setter covering all 28 fields, converting ints with
		/// Runtime.toInt and arrays with __hx_cast. It returns the incoming value, not the
		/// converted one, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 147422492:
				{
					this.maxUnitLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 201938320:
				{
					// Plain cast: a value of any other type throws InvalidCastException rather
					// than being converted.
					this.generatorResult = ((global::model.mapgen.MapGeneratorResult) (((global::model.mapgen.MapGeneratorResult) (value) )) );
					return value;
				}
				
				
				case 215230574:
				{
					this.minUnitLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 304633212:
				{
					this.numGoalPoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 450788991:
				{
					this.maxDefensePoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 596962941:
				{
					this.decorZoneOccupancyTypes = ((global::haxe.root.Array<global::model.mapgen.Occupancy>) (global::haxe.root.Array<object>.__hx_cast<global::model.mapgen.Occupancy>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 639094646:
				{
					this.numOffenseWaves = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 670448337:
				{
					this.minDefensePoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 680065766:
				{
					this.maxDecorZones = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 698391063:
				{
					// mapGenerator takes the value's string form through Runtime.toString, so any
					// value type is accepted here.
					this.mapGenerator = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 756528930:
				{
					this.decorZones = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 801359098:
				{
					this.maxSpawnsPerWave = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 897884678:
				{
					this.skeletons = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 930153131:
				{
					this.bufferCellsRight = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1021018444:
				{
					this.minSpawnsPerWave = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 1200508475:
				{
					this.difficulty = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1230683044:
				{
					this.bufferCellsTop = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1280345457:
				{
					this.seed = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1309313804:
				{
					this.forcedDecorEncounters = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 1315450654:
				{
					this.gameplayEncounterSets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 1622679576:
				{
					this.bufferCellsLeft = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1657005372:
				{
					this.bufferCellsBottom = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1747336129:
				{
					this.gameplayEncounterSetConstraints = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 2021777186:
				{
					this.decorEncounterSetConstraints = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 2025706591:
				{
					this.forcedGameplayEncounters = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 2036121611:
				{
					this.spawners = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				
				
				case 2096228120:
				{
					this.version = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2134114111:
				{
					this.decorEncounterSets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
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
		/// Returns field values by hash and, for eight method names, a new Closure bound to this
		/// instance on every call; unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 82038934:
				{
					return  new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 147422492:
				{
					return this.maxUnitLevel;
				}
				
				
				case 175403077:
				{
					return  new global::haxe.lang.Closure(this, "initializeFromMapServer", 175403077);
				}
				
				
				case 201938320:
				{
					return this.generatorResult;
				}
				
				
				case 215230574:
				{
					return this.minUnitLevel;
				}
				
				
				case 304633212:
				{
					return this.numGoalPoints;
				}
				
				
				case 443962523:
				{
					return  new global::haxe.lang.Closure(this, "replaceUnits", 443962523);
				}
				
				
				case 450788991:
				{
					return this.maxDefensePoints;
				}
				
				
				case 596962941:
				{
					return this.decorZoneOccupancyTypes;
				}
				
				
				case 617093215:
				{
					return  new global::haxe.lang.Closure(this, "replaceSpawners", 617093215);
				}
				
				
				case 639094646:
				{
					return this.numOffenseWaves;
				}
				
				
				case 670448337:
				{
					return this.minDefensePoints;
				}
				
				
				case 680065766:
				{
					return this.maxDecorZones;
				}
				
				
				case 698391063:
				{
					return this.mapGenerator;
				}
				
				
				case 756528930:
				{
					return this.decorZones;
				}
				
				
				case 801359098:
				{
					return this.maxSpawnsPerWave;
				}
				
				
				case 897884678:
				{
					return this.skeletons;
				}
				
				
				case 930153131:
				{
					return this.bufferCellsRight;
				}
				
				
				case 946786476:
				{
					return  new global::haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				case 1021018444:
				{
					return this.minSpawnsPerWave;
				}
				
				
				case 1058547141:
				{
					return  new global::haxe.lang.Closure(this, "applyFromEditor", 1058547141);
				}
				
				
				case 1200508475:
				{
					return this.difficulty;
				}
				
				
				case 1230683044:
				{
					return this.bufferCellsTop;
				}
				
				
				case 1280345457:
				{
					return this.seed;
				}
				
				
				case 1309313804:
				{
					return this.forcedDecorEncounters;
				}
				
				
				case 1315450654:
				{
					return this.gameplayEncounterSets;
				}
				
				
				case 1405228999:
				{
					return  new global::haxe.lang.Closure(this, "modifyCreationInfo", 1405228999);
				}
				
				
				case 1622679576:
				{
					return this.bufferCellsLeft;
				}
				
				
				case 1657005372:
				{
					return this.bufferCellsBottom;
				}
				
				
				case 1747336129:
				{
					return this.gameplayEncounterSetConstraints;
				}
				
				
				case 2017481799:
				{
					return  new global::haxe.lang.Closure(this, "mutateForPVP", 2017481799);
				}
				
				
				case 2021777186:
				{
					return this.decorEncounterSetConstraints;
				}
				
				
				case 2025706591:
				{
					return this.forcedGameplayEncounters;
				}
				
				
				case 2036121611:
				{
					return this.spawners;
				}
				
				
				case 2096228120:
				{
					return this.version;
				}
				
				
				case 2134114111:
				{
					return this.decorEncounterSets;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Numeric getter: widens the same 14 int fields as __hx_setField_f to double; all other
		/// hashes are delegated to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 147422492:
				{
					return ((double) (this.maxUnitLevel) );
				}
				
				
				case 215230574:
				{
					return ((double) (this.minUnitLevel) );
				}
				
				
				case 304633212:
				{
					return ((double) (this.numGoalPoints) );
				}
				
				
				case 450788991:
				{
					return ((double) (this.maxDefensePoints) );
				}
				
				
				case 639094646:
				{
					return ((double) (this.numOffenseWaves) );
				}
				
				
				case 670448337:
				{
					return ((double) (this.minDefensePoints) );
				}
				
				
				case 680065766:
				{
					return ((double) (this.maxDecorZones) );
				}
				
				
				case 930153131:
				{
					return ((double) (this.bufferCellsRight) );
				}
				
				
				case 1200508475:
				{
					return ((double) (this.difficulty) );
				}
				
				
				case 1230683044:
				{
					return ((double) (this.bufferCellsTop) );
				}
				
				
				case 1280345457:
				{
					return ((double) (this.seed) );
				}
				
				
				case 1622679576:
				{
					return ((double) (this.bufferCellsLeft) );
				}
				
				
				case 1657005372:
				{
					return ((double) (this.bufferCellsBottom) );
				}
				
				
				case 2096228120:
				{
					return ((double) (this.version) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments unpacked from dynargs. Methods that return values
		/// return directly, the void ones break out and yield null at the end, and validate and
		/// toString go through slowCallField.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
			switch (hash) {
				case 82038934:
				case 946786476:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 175403077:
				{
					this.initializeFromMapServer(((global::model.mapgen.MapGeneratorResult) (dynargs[0]) ));
					break;
				}
				
				
				case 443962523:
				{
					return this.replaceUnits(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
				}
				
				
				case 617093215:
				{
					// The third argument must be a Function; replaceSpawners reports its result
					// through it rather than through this return value.
					this.replaceSpawners(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 1405228999:
				{
					return this.modifyCreationInfo(((global::model.component.space.EntityCreationInfo) (dynargs[0]) ), ((global::model.component.unit.UnitComponent) (dynargs[1]) ));
				}
				
				
				case 1058547141:
				{
					this.applyFromEditor(((ProceduralMapEditorParams) (dynargs[0]) ));
					break;
				}
				
				
				case 2017481799:
				{
					this.mutateForPVP(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
			}
		}
		
		
		/// <summary>
		/// Pushes this class's 28 field names before the base class adds its own, so this class's
		/// names come first in baseArr.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
			baseArr.push("seed");
			baseArr.push("generatorResult");
			baseArr.push("version");
			baseArr.push("difficulty");
			baseArr.push("spawners");
			baseArr.push("decorEncounterSetConstraints");
			baseArr.push("gameplayEncounterSetConstraints");
			baseArr.push("forcedDecorEncounters");
			baseArr.push("forcedGameplayEncounters");
			baseArr.push("bufferCellsBottom");
			baseArr.push("bufferCellsTop");
			baseArr.push("bufferCellsRight");
			baseArr.push("bufferCellsLeft");
			baseArr.push("maxDecorZones");
			baseArr.push("maxSpawnsPerWave");
			baseArr.push("minSpawnsPerWave");
			baseArr.push("numOffenseWaves");
			baseArr.push("decorZoneOccupancyTypes");
			baseArr.push("decorZones");
			baseArr.push("maxDefensePoints");
			baseArr.push("minDefensePoints");
			baseArr.push("numGoalPoints");
			baseArr.push("maxUnitLevel");
			baseArr.push("minUnitLevel");
			baseArr.push("skeletons");
			baseArr.push("mapGenerator");
			baseArr.push("decorEncounterSets");
			baseArr.push("gameplayEncounterSets");
			base.__hx_getFields(baseArr);
			}
		}
		
		
	}
	
	
}
