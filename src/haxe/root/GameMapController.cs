/*
 * GameMapController drives the client side of a game map: it loads the map's static geometry, road
 * atlas and lightmaps, reacts to mission events with victory-point effects and sounds, and draws
 * debug gizmos for the navigation data. Loading begins at loadMapResources, which resets shared
 * static buffers and hands off to loadMapResources_. That method forks three loaders and then
 * continues through a final callback. loadAndApplyLightmaps fills loadedLightmaps, which
 * hookupController later passes to each visual entity controller. doVictoryPointsFX and
 * isAnimatingVictoryPoints share the m_numVictoryPointFXPlaying counter, and setGameOver stops new
 * effects and daily-quest updates. The __hx_ methods expose the fields and methods to the Haxe
 * runtime's dynamic field access.
 */
namespace haxe.root {
    public class GameMapController : PhysicsSpaceController, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// Set to 14 by the static constructor and not read anywhere in this class.
        /// </summary>
        public  static double FOG_BORDER_OVERLAP;
        
        /// <summary>
        /// Declared here but not assigned or read within this class.
        /// </summary>
        public  static haxe.root.Array<object> s_lightmapTextures;
        
        /// <summary>
        /// Path substrings checked with an ordinal IndexOf in shouldCombineMeshes. Any resource
        /// path that contains one of them is always combined.
        /// </summary>
        public  static haxe.root.Array<object> COMBINEABLE_MESHES;
        
        public  static haxe.root.Array<object> s_meshCombineSources;
        
        public  static haxe.root.Array<object> s_lightmapNames;
        
        public  static haxe.ds.StringMap<object> s_atlasReplacements;
        
        /// <summary>
        /// Upper bound for the potential heatmap. The static constructor sets it to 150, and each
        /// Potential pass in OnDrawGizmosSelected overwrites it with the largest potential that
        /// pass found.
        /// </summary>
        public  static double s_maxPotential;
        
        /// <summary>
        /// Seven RGB stops that heatmap blends between, in order: black, blue, cyan, green, yellow,
        /// red, white.
        /// </summary>
        public  static haxe.root.Array<object> HEATMAP_COLORS;
        
        /// <summary>
        /// Selects which debug drawing OnDrawGizmosSelected performs. The constructor sets it to
        /// NavMeshes.
        /// </summary>
        public  controller.DebugVizType visualizationType;
        
        /// <summary>
        /// Index of the nav mesh drawn in NavMeshes mode. The default of -1, like any value outside
        /// the range of map.navMeshRadii, falls back to mesh 0.
        /// </summary>
        public  int navMeshIndexToDraw;
        
        /// <summary>
        /// Maps each lightmap name to its index in the list passed to getResources. It is rebuilt
        /// by loadAndApplyLightmaps and handed to applyLighting for every visual controller that
        /// gets hooked up.
        /// </summary>
        public  haxe.ds.StringMap<int> loadedLightmaps;
        
        /// <summary>
        /// Dispatched with no payload whenever a MissionTimerStartedEvent reaches handleEvent.
        /// </summary>
        public  hsl.Signaler<object> missionTimerStartedSignaler;
        
        /// <summary>
        /// When true, onUpdate and onFixedUpdate pass a delta of zero to the base class, so the
        /// simulation does not advance.
        /// </summary>
        [UnityEngine.HideInInspector]
        public bool paused;
        
        /// <summary>
        /// Number of victory-point effects currently in flight. It goes up in doVictoryPointsFX,
        /// and isAnimatingVictoryPoints reports true while it is above zero.
        /// </summary>
        [UnityEngine.HideInInspector]
        public int m_numVictoryPointFXPlaying;
        
        /// <summary>
        /// While true, hookupController skips applying lightmap lighting to new visual controllers.
        /// </summary>
        [UnityEngine.HideInInspector]
        public bool m_preload;
        
        /// <summary>
        /// Whether drone outlines are currently highlighted. It guards start and stop against
        /// running twice, and it tells hookupController to highlight drones that spawn later.
        /// </summary>
        [UnityEngine.HideInInspector]
        public bool m_highlightingDrones;
        
        [UnityEngine.HideInInspector]
        public UnityEngine.Color m_highlightDroneColor;
        
        [UnityEngine.HideInInspector]
        public double m_highlightDronePulseDuration;
        
        /// <summary>
        /// Once set by setGameOver, no new victory-point effects start and daily quest progress
        /// events are ignored.
        /// </summary>
        [UnityEngine.HideInInspector]
        public bool m_isGameOver;
        
        /// <summary>
        /// Runtime-only constructor that runs none of the field initialisation the parameterless
        /// constructor performs. __hx_createEmpty uses it.
        /// </summary>
        public GameMapController(haxe.lang.EmptyObject empty) : 
                base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        /// <summary>
        /// Normal constructor. It sets the defaults the other methods rely on: no preload, a zero
        /// effect counter, the nav-mesh view with mesh index -1, and an empty lightmap map.
        /// </summary>
        public GameMapController() {
            this.m_preload = false;
            this.m_numVictoryPointFXPlaying = 0;
            this.visualizationType = controller.DebugVizType.NavMeshes;
            this.navMeshIndexToDraw = -1;
            // The signaler is given this controller as its owner object.
            this.missionTimerStartedSignaler = new hsl.DirectSignaler<object>(((object) (this) ), default(haxe.lang.Null<bool>));
            this.loadedLightmaps = new haxe.ds.StringMap<int>();
            this.m_highlightingDrones = false;
            this.m_isGameOver = false;
        }
        
        
        /// <summary>
        /// Fills the static tables once, before the class is first used.
        /// </summary>
        static GameMapController() {
            {
                global::haxe.root.GameMapController.FOG_BORDER_OVERLAP = ((double) (14) );
                // Substrings that mark road pieces, decals and trees as mesh-combine candidates.
                global::haxe.root.GameMapController.COMBINEABLE_MESHES = ((haxe.root.Array<object>) (new haxe.root.Array<object>(new object[]{"roads/road_parts/", "/decal_", "/tree_"})) );
                global::haxe.root.GameMapController.s_maxPotential = ((double) (150) );
                // Each stop is an [r, g, b] array with components in the range 0 to 1.
                global::haxe.root.GameMapController.HEATMAP_COLORS = ((haxe.root.Array<object>) (new haxe.root.Array<object>(new object[]{((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (0) ), ((double) (0) ), ((double) (0) )})) ), ((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (0) ), ((double) (0) ), ((double) (1) )})) ), ((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (0) ), ((double) (1) ), ((double) (1) )})) ), ((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (0) ), ((double) (1) ), ((double) (0) )})) ), ((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (1) ), ((double) (1) ), ((double) (0) )})) ), ((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (1) ), ((double) (0) ), ((double) (0) )})) ), ((haxe.root.Array<double>) (new haxe.root.Array<double>(new double[]{((double) (1) ), ((double) (1) ), ((double) (1) )})) )})) );
            }
        }
        
        
        /// <summary>
        /// Maps val linearly across the HEATMAP_COLORS stops and blends the two neighbouring stops.
        /// For example, with val 40, min 0 and max 100, the scaled value is 0.4 × 6 = 2.4, so lo is
        /// 2 (cyan), hi is 3 (green) and frac is 0.4, which gives the colour (0, 1, 0.6).
        /// </summary>
        public static UnityEngine.Color heatmap(double val, double min, double max) {
            haxe.root.Array<object> colors = global::haxe.root.GameMapController.HEATMAP_COLORS;
            int lo = default(int);
            int hi = default(int);
            double frac = default(double);
            // Values below min clamp to the first stop. frac keeps its default of 0, so the blend
            // returns that stop exactly.
            if ((val < min)) {
                lo = 0;
                hi = 0;
            }
            else if ((val >= max)) {
                // Values at or above max clamp to the last stop. This branch also catches max
                // equal to min, so the division below never sees a zero range.
                lo = hi = (((int) ((global::haxe.root.Array<object>) (colors) ).length ) - 1);
            }
            else {
                // Because val is below max here, the scaled value stays under length − 1. That
                // keeps hi = lower + 1 at or below the last index.
                val = ((((val - min)) / (((max - min)))) * (((double) ((((global::haxe.root.Array<object>) (colors) ).length - 1)) )));
                double floored = global::System.Math.Floor(val);
                int lower = ((int) (floored) );
                lo = lower;
                hi = (lower + 1);
                frac = (val - ((double) (lower) ));
            }
            // Each channel is lo + (hi − lo) × frac, converted to float for UnityEngine.Color. The
            // alpha channel is left at the constructor default.
            return new UnityEngine.Color(((float) ((((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[lo]) )[0] + ((((((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[hi]) )[0] - (((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[lo]) )[0])))) * frac))) ), ((float) ((((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[lo]) )[1] + ((((((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[hi]) )[1] - (((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[lo]) )[1])))) * frac))) ), ((float) ((((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[lo]) )[2] + ((((((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[hi]) )[2] - (((haxe.root.Array<double>) (((haxe.root.Array<object>) (colors) )[lo]) )[2])))) * frac))) ));
        }
        
        
        /// <summary>
        /// Draws one nav-mesh AABB node as a gizmo box. Node coordinates are scaled by 0.2 into
        /// world units, node x maps to world x and node top/bottom map to world z. The box is 4
        /// units tall and centred at height 2.
        /// </summary>
        public static void drawNavMeshBox(math.AABBNode node, haxe.lang.Null<bool> wire, haxe.lang.Null<double> buffer) {
            haxe.lang.Null<bool> wireValue = ((!wire.hasValue) ? new haxe.lang.Null<bool>(false, true) : wire);
            haxe.lang.Null<double> bufferValue = ((!buffer.hasValue) ? new haxe.lang.Null<double>(0.2, true) : buffer);
            // The centre x is the midpoint of left and right, scaled. For example, left 0 and
            // right 50 give 25 × 0.2 = 5.
            float x = ((float) ((((((node.left + node.right)) * 0.5)) * 0.2)) );
            UnityEngine.Vector3 center = new UnityEngine.Vector3(((float) (0) ), ((float) (0) ), ((float) (0) ));
            center.x = x;
            // The width is shrunk by the buffer so that neighbouring boxes do not overlap. With
            // the default buffer of 0.2, a node 50 wide becomes 50 × 0.2 − 0.2 = 9.8 units.
            double nodeWidth = ((((node.right - node.left)) * 0.2) - (bufferValue).value);
            double z = ((((node.top + node.bottom)) * 0.5) * 0.2);
            center.y = 2f;
            center.z = ((float) (z) );
            // The depth is bottom minus top, scaled and shrunk the same way, so the box has
            // positive depth only when bottom is greater than top.
            double nodeHeight = ((((node.bottom - node.top)) * 0.2) - (bufferValue).value);
            UnityEngine.Vector3 size = new UnityEngine.Vector3(((float) (nodeWidth) ), ((float) (4) ), ((float) (nodeHeight) ));
            // wire defaults to false, so callers that omit it get filled boxes.
            if ((wireValue).value) {
                UnityEngine.Gizmos.DrawWireCube(center, size);
            }
            else {
                UnityEngine.Gizmos.DrawCube(center, size);
            }
        }
        
        
        /// <summary>
        /// Draws a gizmo arrow as a shaft plus two head strokes drawn back from the tip.
        /// </summary>
        public static void drawArrow(UnityEngine.Vector3 from, UnityEngine.Vector3 to) {
            UnityEngine.Vector3 dir3 = global::hugs.Vector3Methods.sub(to, from);
            UnityEngine.Gizmos.DrawRay(from, dir3);
            // A unit vector pointing from the tip back toward the start, scaled to half a unit.
            // This sets how long the head strokes are.
            UnityEngine.Vector3 back = global::hugs.Vector3Methods.mul(dir3.normalized, -0.5f);
            // The two strokes are that back vector turned 35 degrees either way around the world
            // up axis, which makes a symmetric head in the horizontal plane.
            UnityEngine.Quaternion rotation = UnityEngine.Quaternion.AngleAxis(((float) (35) ), global::UnityEngine.Vector3.up);
            UnityEngine.Quaternion rotationOpposite = UnityEngine.Quaternion.AngleAxis(((float) (-35) ), global::UnityEngine.Vector3.up);
            UnityEngine.Gizmos.DrawRay(to, global::hugs.QuaternionMethods.rotatePoint(rotation, back));
            UnityEngine.Gizmos.DrawRay(to, global::hugs.QuaternionMethods.rotatePoint(rotationOpposite, back));
        }
        
        
        /// <summary>
        /// Runtime factory that builds an instance without running field initialisation.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::haxe.root.GameMapController(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Runtime factory that ignores arr and calls the parameterless constructor.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr) {
            return new global::haxe.root.GameMapController();
        }
        
        
        /// <summary>
        /// Collects world-space decoration infos from placed encounters and placed decorations,
        /// then groups them by resource. resourcesOut and decorationsOut are parallel arrays: slot
        /// j holds a resource path and the DecorList of every info that uses it. It returns Success
        /// with the total info count, or the first component-lookup Error.
        /// </summary>
        public virtual model.Result bucketByResourceType(model.component.gamemap.GameMapComponent map, haxe.root.Array<object> resourcesOut, haxe.root.Array<object> decorationsOut) {
            haxe.root.Array<object> infos = new haxe.root.Array<object>();
            // A null placedDecorEncounters is skipped, and so is a null placedDecorations below. A
            // map with neither returns Success(0) and leaves both output arrays as they were.
            if ((map.placedDecorEncounters != null)) {
                math.Vec3D normalVector = new math.Vec3D(((double) (0) ), ((double) (1) ), ((double) (0) ));
                {
                    int encounterIndex = 0;
                    haxe.root.Array<object> encounters = ((haxe.root.Array<object>) (map.placedDecorEncounters) );
                    while (( encounterIndex < ((haxe.root.Array<object>) (encounters) ).length )) {
                        model.component.gamemap.PlacedEncounter placedEncounter = ((model.component.gamemap.PlacedEncounter) (((haxe.root.Array<object>) (encounters) )[encounterIndex]) );
                        encounterIndex = (encounterIndex + 1);
                        model.component.mission.AuthoredEncounterComponent encounterComponent = default(model.component.mission.AuthoredEncounterComponent);
                        // Each encounter type must carry a singleton AuthoredEncounterComponent.
                        // Case 0 returns that lookup's error immediately. The method returns
                        // before the grouping step below, so on error the output arrays are left
                        // unchanged.
                        model.Result componentResult = model.entity.ModelEntity.getSingletonComponent<object>(placedEncounter.encounterType, default(string), typeof(model.component.mission.AuthoredEncounterComponent));
                        switch (componentResult.index) {
                            case 0:
                            {
                                string errorMessage = global::haxe.lang.Runtime.toString(componentResult.@params[0]);
                                return model.Result.Error(((string) (errorMessage) ));
                            }
                            
                            case 1:
                            {
                                model.component.mission.AuthoredEncounterComponent component = ((model.component.mission.AuthoredEncounterComponent) (componentResult.@params[0]) );
                                encounterComponent = ((model.component.mission.AuthoredEncounterComponent) (component) );
                                break;
                            }
                            
                        }
                        // placedEncounter.rotation counts quarter turns, so a rotation of 1 gives
                        // π/2 radians and 2 gives π.
                        double angle = ((global::System.Math.PI * (((double) (placedEncounter.rotation) ))) * 0.5);
                        // The decoration orientation turns by −angle around +Y, which matches the
                        // handedness of the x/z translation rotation below.
                        math.Quat rotation = math.Quat.fromAxisRadians(((math.Vec3D) (normalVector) ), ((double) (-(angle)) ));
                        {
                            int decorationIndex = 0;
                            haxe.root.Array<object> decorations = ((haxe.root.Array<object>) (((model.component.mission.AuthoredEncounterComponent) (encounterComponent) ).decorations) );
                            while (( decorationIndex < ((haxe.root.Array<object>) (decorations) ).length )) {
                                model.component.space.DecorationCreationInfo decoration = ((model.component.space.DecorationCreationInfo) (((haxe.root.Array<object>) (decorations) )[decorationIndex]) );
                                decorationIndex = (decorationIndex + 1);
                                // A fresh info is built for each authored decoration from its
                                // resource, translation, rotation and scale. The rotation and
                                // offset are then applied to that info.
                                model.component.space.DecorationCreationInfo info = new model.component.space.DecorationCreationInfo(((string) (decoration.resource) ), ((math.Vec3D) (decoration.translation) ), ((math.Quat) (decoration.rotation) ), ((math.Vec3D) (decoration.scale) ));
                                math.Vec3D r = ((math.Vec3D) (info.translation) );
                                double x = ((math.Vec3D) (r) ).x;
                                double z = ((math.Vec3D) (r) ).z;
                                double c = global::System.Math.Cos(angle);
                                double s = global::System.Math.Sin(angle);
                                // Rotates the offset in the XZ plane. With rotation 1 (c = 0, s =
                                // 1), a decoration at (1, 0, 0) moves to (0, 0, 1) before the
                                // encounter position is added.
                                r.x = ((x * c) - ((z * s)));
                                r.z = ((x * s) + ((z * c)));
                                math.Vec3D translation = ((math.Vec3D) (r) );
                                // The 2D encounter position supplies the world x from _x and the
                                // world z from _y. The height y is left untouched.
                                math.Vec2D position = placedEncounter.position;
                                double value = ((position)._x);
                                ((math.Vec3D) (translation) ).x = (((math.Vec3D) (translation) ).x + value);
                                double value1 = ((position)._y);
                                ((math.Vec3D) (translation) ).z = (((math.Vec3D) (translation) ).z + value1);
                                // The encounter rotation is applied on the left, so it follows the
                                // decoration's own authored rotation.
                                info.rotation = global::math.Quat.mult(rotation, info.rotation);
                                infos.push(((model.component.space.DecorationCreationInfo) (info) ));
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            // Directly placed decorations are appended as they are, with no offset or rotation
            // applied.
            if ((map.placedDecorations != null)) {
                infos = infos.concat(((haxe.root.Array<object>) (map.placedDecorations) ));
            }
            // Groups by resource with a linear indexOf search, so the cost grows with infos ×
            // distinct resources.
            int length = infos.length;
            {
                int index = 0;
                while (( index < length )) {
                    int i = index++;
                    string resource = ((model.component.space.DecorationCreationInfo) (infos[((int) (i) )]) ).resource;
                    // Existing entries in resourcesOut are reused, so a caller can accumulate
                    // buckets across several calls.
                    int j = resourcesOut.indexOf(((object) (resource) ), default(haxe.lang.Null<int>));
                    // A resource not seen before gets the next slot. Writing at index length grows
                    // both arrays together and keeps them parallel.
                    if ((j < 0)) {
                        j = resourcesOut.length;
                        resourcesOut[((int) (j) )] = ((object) (resource) );
                        decorationsOut[((int) (j) )] = ((object) (new controller._GameMapController.DecorList()) );
                    }
                    haxe.root.Array<object> decorList = ((haxe.root.Array<object>) (((controller._GameMapController.DecorList) (decorationsOut[((int) (j) )]) ).list) );
                    decorList.push(((model.component.space.DecorationCreationInfo) (infos[((int) (i) )]) ));
                }
                
            }
            // The count includes encounter-derived and directly placed decorations alike.
            return model.Result.Success(((object) (((haxe.root.Array<object>) (infos) ).length) ));
        }
        
        
        /// <summary>
        /// Reacts to model events by their type string. Types not listed are ignored.
        /// </summary>
        public override void handleEvent(model.entity.ModelEntityEvent @event) {
            string type = @event.type;
            switch (type) {
                case "MissionTimerStartedEvent":
                {
                    // Listeners receive a null payload.
                    this.missionTimerStartedSignaler.dispatch(new haxe.lang.Null<object>(null, false), null);
                    break;
                }
                
                // Picks a victory-point effect from the scoring reason. Cases 0 and 1 randomise
                // the delay between 1 and 1.5 seconds, cases 2 to 5 start at once, and case 6
                // plays nothing.
                case "MissionScoring":
                {
                    model.component.mission.MissionScoringEvent scoringEvent = ((model.component.mission.MissionScoringEvent) (((object) (@event) )) );
                    model.component.mission.MissionScoreReason reason = scoringEvent.reason;
                    switch (reason.index) {
                        // Reason 0 carries the target in params[0] and the size flag in params[1].
                        case 0:
                        {
                            // The large-effect flag comes from the event itself, not from a fixed
                            // value.
                            bool objectiveReached = global::haxe.lang.Runtime.toBool(reason.@params[1]);
                            model.entity.ModelEntity target = ((model.entity.ModelEntity) (reason.@params[0]) );
                            if ((GameMapController_handleEvent_159__Fun.__hx_current == null)) {
                                GameMapController_handleEvent_159__Fun.__hx_current = new GameMapController_handleEvent_159__Fun();
                            }
                            // The completion callback is a lazily created shared instance, so
                            // repeated events reuse one object.
                            this.doVictoryPointsFX(((model.entity.ModelEntity) (target) ), ((bool) (objectiveReached) ), new haxe.lang.Null<double>(1, true), new haxe.lang.Null<double>(1.5, true), GameMapController_handleEvent_159__Fun.__hx_current);
                            break;
                        }
                        
                        // Reasons 1 to 4 always use the small effect.
                        case 1:
                        {
                            model.entity.ModelEntity target1 = ((model.entity.ModelEntity) (reason.@params[0]) );
                            if ((GameMapController_handleEvent_161__Fun.__hx_current == null)) {
                                GameMapController_handleEvent_161__Fun.__hx_current = new GameMapController_handleEvent_161__Fun();
                            }
                            this.doVictoryPointsFX(((model.entity.ModelEntity) (target1) ), false, new haxe.lang.Null<double>(1, true), new haxe.lang.Null<double>(1.5, true), GameMapController_handleEvent_161__Fun.__hx_current);
                            break;
                        }
                        
                        // No delay bounds are given, so doVictoryPointsFX uses 0 for both and
                        // plays the effect right away.
                        case 2:
                        {
                            model.entity.ModelEntity target2 = ((model.entity.ModelEntity) (reason.@params[0]) );
                            if ((GameMapController_handleEvent_163__Fun.__hx_current == null)) {
                                GameMapController_handleEvent_163__Fun.__hx_current = new GameMapController_handleEvent_163__Fun();
                            }
                            this.doVictoryPointsFX(((model.entity.ModelEntity) (target2) ), false, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), GameMapController_handleEvent_163__Fun.__hx_current);
                            break;
                        }
                        
                        case 3:
                        {
                            model.entity.ModelEntity target3 = ((model.entity.ModelEntity) (reason.@params[0]) );
                            if ((GameMapController_handleEvent_165__Fun.__hx_current == null)) {
                                GameMapController_handleEvent_165__Fun.__hx_current = new GameMapController_handleEvent_165__Fun();
                            }
                            this.doVictoryPointsFX(((model.entity.ModelEntity) (target3) ), false, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), GameMapController_handleEvent_165__Fun.__hx_current);
                            break;
                        }
                        
                        case 4:
                        {
                            model.entity.ModelEntity target4 = ((model.entity.ModelEntity) (reason.@params[0]) );
                            if ((GameMapController_handleEvent_167__Fun.__hx_current == null)) {
                                GameMapController_handleEvent_167__Fun.__hx_current = new GameMapController_handleEvent_167__Fun();
                            }
                            this.doVictoryPointsFX(((model.entity.ModelEntity) (target4) ), false, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), GameMapController_handleEvent_167__Fun.__hx_current);
                            break;
                        }
                        
                        // Reason 5 plays the large effect immediately.
                        case 5:
                        {
                            model.entity.ModelEntity target5 = ((model.entity.ModelEntity) (reason.@params[0]) );
                            if ((GameMapController_handleEvent_169__Fun.__hx_current == null)) {
                                GameMapController_handleEvent_169__Fun.__hx_current = new GameMapController_handleEvent_169__Fun();
                            }
                            this.doVictoryPointsFX(((model.entity.ModelEntity) (target5) ), true, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), GameMapController_handleEvent_169__Fun.__hx_current);
                            break;
                        }
                        
                        // Reason 6 produces no effect, but the objective-reached check below still
                        // runs.
                        case 6:
                        {
                            break;
                        }
                        
                    }
                    // The objective sound plays whatever the reason, including reason 6.
                    // SoundManager is created on first use.
                    if (scoringEvent.objectiveReached) {
                        if ((global::sound.SoundManager.m_instance == null)) {
                            global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                        }
                        global::sound.SoundManager sm = ((global::sound.SoundManager) (global::sound.SoundManager.m_instance) );
                        sm.playSound(((global::UnityEngine.GameObject) (null) ), "sound_ui_objective_reached", ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>))) , ((utils.ResourceDomain) (null) ));
                    }
                    break;
                }
                
                // Daily quest progress is forwarded to the current mission component.
                case "DailyQuestProgress":
                {
                    // After game over, quest progress is dropped.
                    if (( this.m_isGameOver != true )) {
                        model.component.dailyquest.DailyQuestProgressEvent progressEvent = ((model.component.dailyquest.DailyQuestProgressEvent) (((object) (@event) )) );
                        if ((model.system.MissionSystem.m_instance == null)) {
                            model.system.MissionSystem.m_instance = new model.system.MissionSystem();
                        }
                        model.system.MissionSystem missionSystem = ((model.system.MissionSystem) (model.system.MissionSystem.m_instance) );
                        model.Result missionResult = missionSystem.getMission();
                        switch (missionResult.index) {
                            case 0:
                            {
                                // A failed mission lookup goes to the error game mode and no
                                // progress is recorded.
                                controller.gamemode.ErrorGameMode.onResult(((model.Result) (missionResult) ));
                                break;
                            }
                            
                            case 1:
                            {
                                model.component.mission.MissionComponent missionComponent = ((model.component.mission.MissionComponent) (missionResult.@params[0]) );
                                missionComponent.addDailyQuestProgress(progressEvent.questType, progressEvent.progressAmount);
                                break;
                            }
                            
                        }
                        
                    }
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// After this call, doVictoryPointsFX completes at once and DailyQuestProgress events are
        /// ignored.
        /// </summary>
        public virtual void setGameOver() {
            this.m_isGameOver = true;
        }
        
        
        /// <summary>
        /// Reports true while the counter is above zero. The result depends on every effect path
        /// eventually bringing the counter back down.
        /// </summary>
        public bool isAnimatingVictoryPoints() {
            bool greater = ( this.m_numVictoryPointFXPlaying > 0 );
            return greater;
        }
        
        
        /// <summary>
        /// Plays a victory-point particle effect and sound above target's game object, then calls
        /// __return. Missing delay bounds count as 0. With min 1 and max 1.5, the delay is a
        /// uniform random value in [1, 1.5).
        /// </summary>
        public virtual void doVictoryPointsFX(model.entity.ModelEntity target, bool large, haxe.lang.Null<double> delayMin, haxe.lang.Null<double> delayMax, haxe.lang.Function __return) {
            double maxDelay = ((double) (((!delayMax.hasValue) ? 0 : (delayMax).value) ) );
            double minDelay = ((double) (((!delayMin.hasValue) ? 0 : (delayMin).value) ) );
            // After game over, the callback fires at once and the counter is left unchanged.
            if ((this.m_isGameOver == true)) {
                __return.__hx_invoke0_o();
                return;
            }
            // The counter goes up before both the delayed path and the immediate path.
            this.m_numVictoryPointFXPlaying++;
            double delay = ((double) ((minDelay + ((global::haxe.root.Math.rand.NextDouble() * ((maxDelay - minDelay)))))) );
            // A positive delay defers the work. The deferred function is given target, large, this
            // controller and __return.
            if ((delay > 0)) {
                utils.ClientAsyncOps.waitForSeconds(((double) (delay) ), ((haxe.lang.Function) (new GameMapController_doVictoryPointsFX_205__Fun(target, large, this, ((haxe.lang.Function) (__return) ))) ));
                return;
            }
            PhysicalEntityController physicalEntityController = default(PhysicalEntityController);
            // Looks up the Unity object mapped to the entity. If there is none, the controller
            // stays null.
            UnityEngine.GameObject goTemp = ((UnityEngine.GameObject) (this.entityMap.@get(target).value) );
            if ((goTemp != null)) {
                physicalEntityController = ((PhysicalEntityController) (global::hugs.GameObjectMethods.getTypedComponent<object>(((UnityEngine.GameObject) (goTemp) ), typeof(PhysicalEntityController))) );
            }
            else {
                physicalEntityController = ((PhysicalEntityController) (null) );
            }
            string resource = default(string);
            // The Human faction gets the human resources, and any other faction gets the zombie
            // ones. large picks the large or small variant.
            switch (controller.gamemode.CombatGameMode.faction) {
                case model.Faction.Human:
                {
                    if (large) {
                        resource = "UI/fx/fx_ui_human_vp_large";
                    }
                    else {
                        resource = "UI/fx/fx_ui_human_vp_small";
                    }
                    break;
                }
                
                default:
                {
                    if (large) {
                        resource = "UI/fx/fx_ui_zombie_vp_large";
                    }
                    else {
                        resource = "UI/fx/fx_ui_zombie_vp_small";
                    }
                    break;
                }
                
            }
            // If the entity has no game object or controller, the counter is undone and the
            // callback fires without playing anything.
            if ((physicalEntityController == null)) {
                this.m_numVictoryPointFXPlaying--;
                __return.__hx_invoke0_o();
                return;
            }
            // The trophy sound plays at the entity's world position.
            UnityEngine.Vector3 worldPos = ((UnityEngine.Component) (physicalEntityController) ).transform.position;
            {
                if ((global::sound.SoundManager.m_instance == null)) {
                    global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                }
                global::sound.SoundManager sm = ((global::sound.SoundManager) (global::sound.SoundManager.m_instance) );
                sm.playSoundAt(((UnityEngine.Vector3) (worldPos) ), "sound_ui_trophy", ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>))) , ((utils.ResourceDomain) (null) ));
            }
            UnityEngine.Vector3 entityPosition = ((UnityEngine.Component) (physicalEntityController) ).transform.position;
            // The effect spawns 3 units above the entity.
            math.Vec3D fxPosition = new math.Vec3D(((double) (entityPosition.x) ), ((double) (entityPosition.y) ), ((double) (entityPosition.z) ));
            ((math.Vec3D) (fxPosition) ).y = (((math.Vec3D) (fxPosition) ).y + ((double) (3) ));
            // The two boolean arguments passed to alloc are true and false.
            model.events.ParticleEffectEvent fxEvent = model.events.ParticleEffectEvent.alloc(((math.Vec3D) (fxPosition) ), ((model.entity.ModelEntity) (default(model.entity.ModelEntity)) ), ((string) (resource) ), ((haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(false, true)) ));
            // Completion goes through a function holding this controller and __return.
            utils.ClientFXUtils.playParticleEffect(this, ((model.events.ParticleEffectEvent) (fxEvent) ), this.resourceDomain, ((haxe.lang.Function) (new GameMapController_doVictoryPointsFX_233__Fun(this, ((haxe.lang.Function) (__return) ))) ));
        }
        
        
        /// <summary>
        /// Base disposal runs first. After this, loadedLightmaps is null until
        /// loadAndApplyLightmaps rebuilds it.
        /// </summary>
        public override void dispose() {
            base.dispose();
            // hookupController passes this map to applyLighting, so it must be rebuilt before new
            // visual controllers are hooked up.
            this.loadedLightmaps = default(haxe.ds.StringMap<int>);
        }
        
        
        /// <summary>
        /// Gathers the lightmap names needed by every entity object, loads them through
        /// resourceDomain, and continues into a callback. lightmapNames is modified in place: each
        /// new, non-empty name is appended.
        /// </summary>
        public virtual void loadAndApplyLightmaps(haxe.root.Array<object> lightmapNames, utils.IProgressObject progress, haxe.lang.Function __return) {
            model.entity.ModelEntity entity = ((model.entity.ModelEntity) (this.m_entity) );
            System.Type type = typeof(model.component.gamemap.GameMapComponent);
            model.component.gamemap.GameMapComponent map = default(model.component.gamemap.GameMapComponent);
            // The GameMapComponent comes from the entity's component-type cache when present.
            // Otherwise it comes from getComponent_.
            if (entity.m_componentTypeMap.exists(type)) {
                map = ((model.component.gamemap.GameMapComponent) (((object) (((model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) )) );
            }
            else {
                map = ((model.component.gamemap.GameMapComponent) (entity.getComponent_<object>(((System.Type) (type) ))) );
            }
            string lightingScene = ((string) (map.lightingScene) );
            // Every PrefabLightmapData found is kept, including those without a name, and handed
            // to the completion callback.
            haxe.root.Array<object> lightmapLoaders = new haxe.root.Array<object>(new object[]{});
            // Walks all entity game objects through the dynamic hasNext/next protocol.
            object iterator = this.entityMap.iterator();
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (iterator) ), "hasNext", ((int) (407283053) ), ((haxe.root.Array) (null) )))) {
                UnityEngine.GameObject goTemp = ((UnityEngine.GameObject) (global::haxe.lang.Runtime.callField(((object) (iterator) ), "next", ((int) (1224901875) ), ((haxe.root.Array) (null) ))) );
                hugs.NativeArrayIterator<object> lightmapDatas = ((hugs.NativeArrayIterator<object>) (global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(((UnityEngine.GameObject) (goTemp) ), typeof(PrefabLightmapData), ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>))) )) );
                while (lightmapDatas.hasNext()) {
                    PrefabLightmapData lightmapData = ((PrefabLightmapData) (lightmapDatas.next()) );
                    lightmapLoaders.push(((object) (lightmapData) ));
                    // Each lightmap name depends on the lighting scene and on the object's local
                    // rotation.
                    string lightmapName = ((string) (lightmapData.getLightmapNameForRotation(((string) (lightingScene) ), ((UnityEngine.Quaternion) (goTemp.transform.localRotation) )) ) );
                    // Null or empty names are never added to the list.
                    bool hasName = ( global::utils.StringUtils.isNullOrEmpty(((string) (lightmapName) )) != true );
                    bool isNew = false;
                    if (hasName) {
                        bool found = false;
                        int nameCount = lightmapNames.length;
                        int nameIndex = 0;
                        while (( nameIndex < nameCount )) {
                            int n = nameIndex++;
                            if (string.Equals(global::haxe.lang.Runtime.toString(lightmapNames[n]), lightmapName)) {
                                found = true;
                                break;
                            }
                        }
                        isNew = ( found != true );
                    }
                    // The linear search keeps lightmapNames free of duplicates. A name already
                    // present, whether it came from the caller or from an earlier object, is not
                    // pushed again.
                    bool addLightmapName = ( hasName && isNew );
                    if (addLightmapName) {
                        lightmapNames.push(((object) (lightmapName) ));
                    }
                }
                
            }
            // Each name is turned into the resource identifier that is loaded, using a function
            // that captures the lighting scene.
            haxe.root.Array<object> updatedLightmapNames = ((haxe.root.Array<object>) (lightmapNames.map<object>(((haxe.lang.Function) (new GameMapController_loadAndApplyLightmaps_268__Fun(lightingScene)) ))) );
            // A fresh map replaces any earlier one, so stale indices from a previous load do not
            // survive.
            this.loadedLightmaps = new haxe.ds.StringMap<int>();
            {
                int index = 0;
                int count = updatedLightmapNames.length;
                while (( index < count )) {
                    int i = index++;
                    // map keeps length and order, so position i in lightmapNames matches position
                    // i in updatedLightmapNames. Each original name is keyed to the index of its
                    // loaded resource.
                    this.loadedLightmaps.@set(global::haxe.lang.Runtime.toString(lightmapNames[i]), ((int) (i) ));
                }
                
            }
            // The loaders, lighting scene, this controller and __return are handed on to the
            // completion function.
            this.resourceDomain.getResources(((haxe.root.Array<object>) (updatedLightmapNames) ), ((utils.IProgressObject) (progress) ), ((haxe.lang.Function) (new GameMapController_loadAndApplyLightmaps_276__Fun(lightmapLoaders, lightingScene, this, ((haxe.lang.Function) (__return) ))) ));
        }
        
        
        /// <summary>
        /// Decides whether a template's meshes go into the combined static batches.
        /// </summary>
        public virtual bool shouldCombineMeshes(UnityEngine.GameObject root, string resource) {
            {
                // Any resource path containing one of the COMBINEABLE_MESHES substrings is
                // combined straight away.
                int index = 0;
                haxe.root.Array<object> combineable = ((haxe.root.Array<object>) (global::haxe.root.GameMapController.COMBINEABLE_MESHES) );
                while (( index < ((haxe.root.Array<object>) (combineable) ).length )) {
                    string substring = global::haxe.lang.Runtime.toString(((haxe.root.Array<object>) (combineable) )[index]);
                    index = (index + 1);
                    if ((((string) (resource) ).IndexOf(((string) (substring) ), global::System.StringComparison.Ordinal) >= 0)) {
                        return true;
                    }
                }
                
            }
            // Otherwise, a prefab is combined only if it carries PrefabLightmapData and has at
            // least one material tagged as transparent.
            if ((((global::System.Array) (root.GetComponentsInChildren(typeof(PrefabLightmapData))) ).Length > 0)) {
                hugs.NativeArrayIterator<object> renderers = ((hugs.NativeArrayIterator<object>) (global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(((UnityEngine.GameObject) (root) ), typeof(UnityEngine.MeshRenderer), ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>))) )) );
                while (renderers.hasNext()) {
                    UnityEngine.MeshRenderer mr = ((UnityEngine.MeshRenderer) (renderers.next()) );
                    UnityEngine.Material[] materials = ((UnityEngine.Material[]) (((UnityEngine.Renderer) (mr) ).sharedMaterials) );
                    {
                        int materialIndex = 0;
                        int materialCount = ((UnityEngine.Material[]) (materials) ).Length;
                        while (( materialIndex < materialCount )) {
                            int i = materialIndex++;
                            UnityEngine.Material material = ((UnityEngine.Material) (((UnityEngine.Material[]) (materials) )[((int) (i) )]) );
                            // GetTag returns "Opaque" when the RenderType tag is missing, so
                            // untagged materials never match. Null material slots are skipped.
                            if (((material != null) && global::System.String.Equals(((UnityEngine.Material) (material) ).GetTag(((string) ("RenderType") ), ((bool) (false) ), ((string) ("Opaque") )), "Transparent"))) {
                                return true;
                            }
                        }
                        
                    }
                    
                }
            }
            // Every other template is left out of combining.
            return false;
        }
        
        
        /// <summary>
        /// Swaps each material whose name contains "road_atlas" for a copy that uses newTexture as
        /// its main texture. replacements is a cache keyed by the original material name, so every
        /// renderer sharing a material ends up sharing one copy.
        /// </summary>
        public virtual void replaceRoadAtlas(UnityEngine.GameObject root, UnityEngine.Texture2D newTexture, haxe.ds.StringMap<object> replacements) {
            hugs.NativeArrayIterator<object> renderers = ((hugs.NativeArrayIterator<object>) (global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(((UnityEngine.GameObject) (root) ), typeof(UnityEngine.MeshRenderer), ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>))) )) );
            while (renderers.hasNext()) {
                UnityEngine.MeshRenderer mr = ((UnityEngine.MeshRenderer) (renderers.next()) );
                UnityEngine.Material[] materials = ((UnityEngine.Material[]) (((UnityEngine.Renderer) (mr) ).sharedMaterials) );
                int i = 0;
                int length = ((UnityEngine.Material[]) (materials) ).Length;
                while (( i < length )) {
                    int materialIndex = i++;
                    UnityEngine.Material material = ((UnityEngine.Material) (((UnityEngine.Material[]) (materials) )[((int) (materialIndex) )]) );
                    // Ordinal substring match, so the check is case-sensitive.
                    if ((((string) (((UnityEngine.Material) (material) ).name) ).IndexOf("road_atlas", global::System.StringComparison.Ordinal) >= 0)) {
                        string name = ((string) (((UnityEngine.Material) (material) ).name) );
                        // The cache is looked up by material name, so two different materials with
                        // the same name share one replacement.
                        UnityEngine.Material newMaterial = ((UnityEngine.Material) (replacements.@get(((string) (name) )).value) );
                        // On a cache miss, a copy is built from the original material, stored, and
                        // then given the new texture.
                        if ((newMaterial == null)) {
                            string name1 = ((string) (((UnityEngine.Material) (material) ).name) );
                            newMaterial = new UnityEngine.Material(((UnityEngine.Material) (material) ));
                            replacements.@set(((string) (name1) ), ((object) (newMaterial) ));
                            newMaterial.mainTexture = ((UnityEngine.Texture) (newTexture) );
                        }
                        ((UnityEngine.Material[]) (materials) )[((int) (materialIndex) )] = ((UnityEngine.Material) (newMaterial) );
                    }
                }
                
                ((UnityEngine.Renderer) (mr) ).sharedMaterials = ((UnityEngine.Material[]) (materials) );
            }
            
        }
        
        
        /// <summary>
        /// Appends one MeshCombineSource per info to output, all from the same template.
        /// Double-precision translation, rotation (x, y, z, w) and scale are converted to Unity
        /// float types.
        /// </summary>
        public virtual void addMeshCombineSources(UnityEngine.GameObject template, haxe.root.Array<object> infos, haxe.root.Array<object> output) {
            {
                int index = 0;
                while (( index < infos.length )) {
                    model.component.space.DecorationCreationInfo i = ((model.component.space.DecorationCreationInfo) (infos[((int) (index) )]) );
                    index = (index + 1);
                    // Each source gets its own local transform taken from the info.
                    utils.MeshCombineSource source = new utils.MeshCombineSource(((UnityEngine.GameObject) (template) ));
                    math.Vec3D translation = ((math.Vec3D) (i.translation) );
                    source.localPosition = new UnityEngine.Vector3(((float) (((math.Vec3D) (translation) ).x) ), ((float) (((math.Vec3D) (translation) ).y) ), ((float) (((math.Vec3D) (translation) ).z) ));
                    math.Quat rotation = ((math.Quat) (i.rotation) );
                    source.localRotation = new UnityEngine.Quaternion(((float) (((math.Quat) (rotation) ).x) ), ((float) (((math.Quat) (rotation) ).y) ), ((float) (((math.Quat) (rotation) ).z) ), ((float) (((math.Quat) (rotation) ).w) ));
                    math.Vec3D scale = ((math.Vec3D) (i.scale) );
                    source.localScale = new UnityEngine.Vector3(((float) (((math.Vec3D) (scale) ).x) ), ((float) (((math.Vec3D) (scale) ).y) ), ((float) (((math.Vec3D) (scale) ).z) ));
                    output.push(((utils.MeshCombineSource) (source) ));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Entry point for loading map resources. It resets the static lightmap-name list, the
        /// mesh-combine source list and the atlas replacement cache, then runs loadMapResources_.
        /// </summary>
        public virtual void loadMapResources(model.component.gamemap.GameMapComponent map, utils.IProgressObject progress, haxe.lang.Function __return) {
            // These statics are shared across the class, so every load starts from empty
            // collections.
            global::haxe.root.GameMapController.s_lightmapNames = new haxe.root.Array<object>(new object[]{});
            global::haxe.root.GameMapController.s_meshCombineSources = new haxe.root.Array<object>(new object[]{});
            global::haxe.root.GameMapController.s_atlasReplacements = new haxe.ds.StringMap<object>();
            // __return is wrapped so that a continuation runs before the caller's callback.
            this.loadMapResources_(map, progress, ((haxe.lang.Function) (new GameMapController_loadMapResources_365__Fun(((haxe.lang.Function) (__return) ))) ));
        }
        
        
        /// <summary>
        /// Builds the static-batch container and runs three loaders in parallel: static batches,
        /// road atlas and lightmaps. A final function then receives the container, progress, the
        /// atlas slot, map, this controller and __return.
        /// </summary>
        public virtual void loadMapResources_(model.component.gamemap.GameMapComponent map, utils.IProgressObject progress, haxe.lang.Function __return) {
            // The container is parented to this controller at the world origin with no rotation.
            // It is also registered in containers under the key "staticBatches".
            UnityEngine.GameObject staticBatchesContainer = new UnityEngine.GameObject(((string) ("staticBatches") ));
            UnityEngine.Transform staticBatchesContainerTransform = staticBatchesContainer.transform;
            staticBatchesContainerTransform.parent = ((UnityEngine.Transform) (((UnityEngine.Component) (this) ).transform) );
            staticBatchesContainerTransform.position = global::UnityEngine.Vector3.zero;
            staticBatchesContainerTransform.rotation = global::UnityEngine.Quaternion.identity;
            ((haxe.ds.StringMap<object>) (this.containers) ).@set(((string) ("staticBatches") ), ((object) (((UnityEngine.GameObject) (staticBatchesContainer) )) ));
            haxe.lang.Function loadStaticBatches = ((haxe.lang.Function) (new GameMapController_loadMapResources__384__Fun(map, this)) );
            // A one-element array serves as a slot that the road-atlas loader and the final
            // function can both reach.
            UnityEngine.Texture2D[] roadAtlas = ((UnityEngine.Texture2D[]) (new UnityEngine.Texture2D[]{default(UnityEngine.Texture2D)}) );
            haxe.lang.Function loadRoadAtlas = ((haxe.lang.Function) (new GameMapController_loadMapResources__398__Fun(staticBatchesContainerTransform, roadAtlas, map, this)) );
            haxe.lang.Function load_lightmaps = ((haxe.lang.Function) (new GameMapController_loadMapResources__525__Fun(map, this)) );
            // The forked loads together report into the range 0 to 0.9 of progress.
            utils.ForkingProgressObject.forkLoad<object>(new utils.PartialProgressObject(((double) (0) ), ((double) (0.9) ), progress), new haxe.root.Array<object>(new object[]{((object) (loadStaticBatches) ), ((object) (loadRoadAtlas) ), ((object) (load_lightmaps) )}), ((haxe.lang.Function) (new GameMapController_loadMapResources__540__Fun(((UnityEngine.GameObject) (staticBatchesContainer) ), progress, ((UnityEngine.Texture2D[]) (roadAtlas) ), map, this, ((haxe.lang.Function) (__return) ))) ));
        }
        
        
        /// <summary>
        /// When paused, the base update receives a zero delta instead of the frame time.
        /// </summary>
        public override void onUpdate(float __temp_deltaTime48) {
            double deltaTime = ((double) (__temp_deltaTime48) );
            double deltaTime1 = ((double) (deltaTime) );
            // Only the delta changes. The base update still runs every frame.
            if ((this.paused == true)) {
                deltaTime1 = ((double) (0) );
            }
            base.onUpdate(((float) (deltaTime1) ));
        }
        
        
        /// <summary>
        /// Fixed-step counterpart of onUpdate.
        /// </summary>
        public override void onFixedUpdate(double deltaTime) {
            // The decal budget is reset on every fixed step, even while paused, before the base
            // step runs.
            utils.ClientFXUtils.resetDecalBudget();
            double deltaTime1 = ((double) (deltaTime) );
            if ((this.paused == true)) {
                deltaTime1 = ((double) (0) );
            }
            base.onFixedUpdate(((double) (deltaTime1) ));
        }
        
        
        /// <summary>
        /// Outlines every spawned drone with a pulsing colour. Drones are found by templates whose
        /// ID begins with "world_unit_z_drone". Colour and duration are stored so that
        /// hookupController can highlight drones created later.
        /// </summary>
        public virtual void startHighlightingDrones(UnityEngine.Color color, double pulseDuration) {
            // A second call while highlighting is active does nothing, even if it passes a new
            // colour or duration.
            if ((this.m_highlightingDrones != true)) {
                this.m_highlightingDrones = true;
                this.m_highlightDroneColor = color;
                this.m_highlightDronePulseDuration = ((double) (pulseDuration) );
                // Walks the keys of entitiesByTemplateID through the dynamic iterator protocol.
                object templateKeys = new haxe.ds._StringMap.StringMapKeyIterator<object>(this.entitiesByTemplateID);
                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (templateKeys) ), "hasNext", ((int) (407283053) ), ((haxe.root.Array) (null) )))) {
                    string templateID = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (templateKeys) ), "next", ((int) (1224901875) ), ((haxe.root.Array) (null) )))) );
                    // Prefix match, so every drone variant whose template shares this start is
                    // included.
                    if (((string) (templateID) ).StartsWith("world_unit_z_drone")) {
                        haxe.root.Array<object> controllers = ((haxe.root.Array<object>) (((controller._PhysicsSpaceController.EntityControllerList) (this.entitiesByTemplateID.@get(((string) (templateID) )).value) ).list) );
                        int index = 0;
                        while (( index < ((haxe.root.Array<object>) (controllers) ).length )) {
                            PhysicalEntityController entityController = ((PhysicalEntityController) (((haxe.root.Array<object>) (controllers) )[index]) );
                            index = (index + 1);
                            ((SpriteEntityController) (global::hugs.ComponentMethods.getTypedComponent<object>(((PhysicalEntityController) (entityController) ), typeof(SpriteEntityController))) ).applyBaseOutlineColor(((UnityEngine.Color) (color) ), ((haxe.lang.Null<double>) (new haxe.lang.Null<double>(pulseDuration, true)) ));
                        }
                        
                    }
                }
                
            }
        }
        
        
        /// <summary>
        /// Removes the outline from all current drones and clears the flag. The stored colour and
        /// duration are left as they were.
        /// </summary>
        public virtual void stopHighlightingDrones() {
            if ((this.m_highlightingDrones == true)) {
                // If highlighting is not active, the call does nothing.
                this.m_highlightingDrones = false;
                object templateKeys = new haxe.ds._StringMap.StringMapKeyIterator<object>(this.entitiesByTemplateID);
                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (templateKeys) ), "hasNext", ((int) (407283053) ), ((haxe.root.Array) (null) )))) {
                    string templateID = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (templateKeys) ), "next", ((int) (1224901875) ), ((haxe.root.Array) (null) )))) );
                    if (((string) (templateID) ).StartsWith("world_unit_z_drone")) {
                        haxe.root.Array<object> controllers = ((haxe.root.Array<object>) (((controller._PhysicsSpaceController.EntityControllerList) (this.entitiesByTemplateID.@get(((string) (templateID) )).value) ).list) );
                        int index = 0;
                        while (( index < ((haxe.root.Array<object>) (controllers) ).length )) {
                            PhysicalEntityController entityController = ((PhysicalEntityController) (((haxe.root.Array<object>) (controllers) )[index]) );
                            index = (index + 1);
                            ((SpriteEntityController) (global::hugs.ComponentMethods.getTypedComponent<object>(((PhysicalEntityController) (entityController) ), typeof(SpriteEntityController))) ).unapplyBaseOutlineColor();
                        }
                        
                    }
                }
                
            }
        }
        
        
        /// <summary>
        /// Runs the base hookup first. A drone created during highlighting then gets the outline;
        /// otherwise, unless preloading, a visual controller gets the map's lightmap lighting.
        /// </summary>
        public override void hookupController(model.entity.ModelEntity entity, UnityEngine.GameObject go, PhysicalEntityController controller1) {
            // The base hookup must run before the extra per-type handling below.
            base.hookupController(((model.entity.ModelEntity) (entity) ), ((UnityEngine.GameObject) (go) ), ((PhysicalEntityController) (controller1) ));
            // A drone that is highlighted here goes through the outline branch, so it does not
            // reach the lighting call.
            if ((this.m_highlightingDrones && ((string) (((model.entity.ModelEntity) (entity) ).templateID) ).StartsWith("world_unit_z_drone"))) {
                ((SpriteEntityController) (((object) (controller1) )) ).applyBaseOutlineColor(((UnityEngine.Color) (this.m_highlightDroneColor) ), ((haxe.lang.Null<double>) (new haxe.lang.Null<double>(this.m_highlightDronePulseDuration, true)) ));
            }
            else {
                // Lighting needs loadedLightmaps from loadAndApplyLightmaps. Preloaded controllers
                // skip this step.
                if ((( this.m_preload != true ) && ((object) (controller1) ) is VisualEntityController)) {
                    VisualEntityController visualController = ((VisualEntityController) (((object) (controller1) )) );
                    model.entity.ModelEntity mapEntity = ((model.entity.ModelEntity) (this.m_entity) );
                    System.Type type = typeof(model.component.gamemap.GameMapComponent);
                    model.component.gamemap.GameMapComponent map = default(model.component.gamemap.GameMapComponent);
                    if (mapEntity.m_componentTypeMap.exists(type)) {
                        map = ((model.component.gamemap.GameMapComponent) (((object) (((model.component.ModelComponent) (mapEntity.m_componentTypeMap.@get(type).value) )) )) );
                    }
                    else {
                        map = ((model.component.gamemap.GameMapComponent) (mapEntity.getComponent_<object>(((System.Type) (type) ))) );
                    }
                    string lightingScene = ((string) (map.lightingScene) );
                    ((VisualEntityController) (visualController) ).applyLighting(((string) (lightingScene) ), ((haxe.ds.StringMap<int>) (this.loadedLightmaps) ));
                }
            }
        }
        
        
        /// <summary>
        /// Unity calls this when the object is selected in the editor. It draws the debug view
        /// chosen by visualizationType from the map's nav meshes and potential field.
        /// </summary>
        public virtual void OnDrawGizmosSelected() {
            // Returns early when there is no entity or no GameMapComponent.
            if ((this.m_entity == null)) {
                return;
            }
            model.entity.ModelEntity entity = ((model.entity.ModelEntity) (this.m_entity) );
            System.Type type = typeof(model.component.gamemap.GameMapComponent);
            model.component.gamemap.GameMapComponent map = default(model.component.gamemap.GameMapComponent);
            if (entity.m_componentTypeMap.exists(type)) {
                map = ((model.component.gamemap.GameMapComponent) (((object) (((model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) )) );
            }
            else {
                map = ((model.component.gamemap.GameMapComponent) (entity.getComponent_<object>(((System.Type) (type) ))) );
            }
            if ((map == null)) {
                return;
            }
            int idx = 0;
            // navMeshIndexToDraw is used only when it is in range of navMeshRadii. -1 and
            // out-of-range values draw mesh 0.
            if ((((this.navMeshIndexToDraw >= 0) && (this.navMeshIndexToDraw < ((map.navMeshRadii).length ))) == true)) {
                idx = ((int) (this.navMeshIndexToDraw) );
            }
            else {
                idx = 0;
            }
            // Collision mask for "mob_obstacle", passed to the nav-mesh drawing.
            long obsMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (new haxe.root.Array<object>(new object[]{"mob_obstacle"})) ))) );
            model.component.gamemap.PotentialField potentialField = ((model.component.gamemap.PotentialField) (map.get_potentialField()) );
            // Bound closures for four conversion methods of the potential field, passed to the
            // per-poly drawing callbacks.
            haxe.lang.Function potX = ((haxe.lang.Function) (new haxe.lang.Closure(((model.component.gamemap.PotentialField) (potentialField) ), ((string) ("n2px") ), ((int) (1222363916) ))) );
            haxe.lang.Function potY = ((haxe.lang.Function) (new haxe.lang.Closure(((model.component.gamemap.PotentialField) (potentialField) ), ((string) ("n2py") ), ((int) (1222363917) ))) );
            haxe.lang.Function pupX = ((haxe.lang.Function) (new haxe.lang.Closure(((model.component.gamemap.PotentialField) (potentialField) ), ((string) ("p2nx") ), ((int) (1244542604) ))) );
            haxe.lang.Function pupY = ((haxe.lang.Function) (new haxe.lang.Closure(((model.component.gamemap.PotentialField) (potentialField) ), ((string) ("p2ny") ), ((int) (1244542605) ))) );
            int arrowSize = 10;
            double inset = ((double) (0.2) );
            // Only NavMeshes mode uses idx. The other modes always read nav mesh 0.
            switch (this.visualizationType) {
                case controller.DebugVizType.Potential:
                {
                    // A one-element array through which the callback reports back the maximum
                    // potential it saw.
                    double[] maxPotentialRef = ((double[]) (new double[]{((double) (0) )}) );
                    ((math.NavMesh) (map.getNavMesh(((int) (0) ))) ).forPolys(((haxe.lang.Function) (new GameMapController_OnDrawGizmosSelected_649__Fun(potentialField, pupY, pupX, arrowSize, potY, potX, maxPotentialRef)) ));
                    // The maximum is kept in the static s_maxPotential.
                    global::haxe.root.GameMapController.s_maxPotential = ((double) (((double[]) (maxPotentialRef) )[0]) );
                    break;
                }
                
                case controller.DebugVizType.CostL:
                case controller.DebugVizType.CostR:
                case controller.DebugVizType.CostU:
                case controller.DebugVizType.CostD:
                {
                    // Direction index passed to the cost drawing: L is 0, R is 1, U is 2, and D,
                    // as the remaining case, is 3.
                    int costDirIndex = ((int) (0) );
                    switch (this.visualizationType) {
                        case controller.DebugVizType.CostL:
                        {
                            costDirIndex = 0;
                            break;
                        }
                        
                        case controller.DebugVizType.CostR:
                        {
                            costDirIndex = 1;
                            break;
                        }
                        
                        case controller.DebugVizType.CostU:
                        {
                            costDirIndex = 2;
                            break;
                        }
                        
                        default:
                        {
                            costDirIndex = 3;
                            break;
                        }
                        
                    }
                    ((math.NavMesh) (map.getNavMesh(((int) (0) ))) ).forPolys(((haxe.lang.Function) (new GameMapController_OnDrawGizmosSelected_671__Fun(potentialField, pupY, pupX, arrowSize, potY, potX, costDirIndex)) ));
                    break;
                }
                
                // Vector-field arrows are drawn in blue, inset by 0.2.
                case controller.DebugVizType.VectorField:
                {
                    UnityEngine.Gizmos.color = ((UnityEngine.Color) (global::UnityEngine.Color.blue) );
                    ((math.NavMesh) (map.getNavMesh(((int) (0) ))) ).forPolys(((haxe.lang.Function) (new GameMapController_OnDrawGizmosSelected_682__Fun(potentialField, pupY, pupX, arrowSize, potY, potX, inset)) ));
                    break;
                }
                
                // Draws the chosen nav mesh, together with this controller and the obstacle mask.
                case controller.DebugVizType.NavMeshes:
                {
                    math.NavMesh navMesh = ((math.NavMesh) (map.getNavMesh(((int) (idx) ))) );
                    ((math.NavMesh) (navMesh) ).forPolys(((haxe.lang.Function) (new GameMapController_OnDrawGizmosSelected_699__Fun(((long) (obsMask) ), this)) ));
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runtime setter for the numeric fields. It matches on the field hash and passes unknown
        /// hashes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1608074775:
                {
                    this.m_highlightDronePulseDuration = ((double) (value) );
                    return value;
                }
                
                case 1550705290:
                {
                    this.m_numVictoryPointFXPlaying = ((int) (value) );
                    return value;
                }
                
                case 4316481:
                {
                    this.navMeshIndexToDraw = ((int) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runtime setter for boxed values. Each case converts the value to the field's type.
        /// Unmatched hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 26811970:
                {
                    this.m_isGameOver = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                case 1608074775:
                {
                    this.m_highlightDronePulseDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                case 629131757:
                {
                    this.m_highlightDroneColor = ((UnityEngine.Color) (((UnityEngine.Color) (value)) ));
                    return value;
                }
                
                case 1888676731:
                {
                    this.m_highlightingDrones = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                case 1069897399:
                {
                    this.m_preload = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                case 1550705290:
                {
                    this.m_numVictoryPointFXPlaying = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                case 1870938286:
                {
                    this.paused = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                case 2005788509:
                {
                    this.missionTimerStartedSignaler = ((hsl.Signaler<object>) (hsl.Signaler__Statics_.__hx_cast<object>(((hsl.Signaler) (value) ))) );
                    return value;
                }
                
                case 1296687464:
                {
                    this.loadedLightmaps = ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 4316481:
                {
                    this.navMeshIndexToDraw = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                case 1963041598:
                {
                    // The value is unboxed as an int and cast to the enum.
                    this.visualizationType = ((controller.DebugVizType) (((int) (value) )) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runtime getter. Method hashes return a closure bound to this object, and field hashes
        /// return the current value. Everything else is looked up in the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                // Each closure carries the method name and hash, so it can be invoked later
                // through __hx_invokeField.
                case 768728439:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("OnDrawGizmosSelected") ), ((int) (768728439) ));
                }
                
                case 2122463034:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("hookupController") ), ((int) (2122463034) ));
                }
                
                case 2006092875:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("stopHighlightingDrones") ), ((int) (2006092875) ));
                }
                
                case 1784326315:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("startHighlightingDrones") ), ((int) (1784326315) ));
                }
                
                case 102801342:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("onFixedUpdate") ), ((int) (102801342) ));
                }
                
                case 1722973320:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("onUpdate") ), ((int) (1722973320) ));
                }
                
                case 423940240:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("loadMapResources_") ), ((int) (423940240) ));
                }
                
                case 993788143:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("loadMapResources") ), ((int) (993788143) ));
                }
                
                case 482058183:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("addMeshCombineSources") ), ((int) (482058183) ));
                }
                
                case 104792183:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("replaceRoadAtlas") ), ((int) (104792183) ));
                }
                
                case 1888879431:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("shouldCombineMeshes") ), ((int) (1888879431) ));
                }
                
                case 1799602960:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("loadAndApplyLightmaps") ), ((int) (1799602960) ));
                }
                
                case 994869407:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("dispose") ), ((int) (994869407) ));
                }
                
                case 1791266012:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("doVictoryPointsFX") ), ((int) (1791266012) ));
                }
                
                case 177721889:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("isAnimatingVictoryPoints") ), ((int) (177721889) ));
                }
                
                case 1715428392:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("setGameOver") ), ((int) (1715428392) ));
                }
                
                case 672035666:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("handleEvent") ), ((int) (672035666) ));
                }
                
                case 2000494889:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("bucketByResourceType") ), ((int) (2000494889) ));
                }
                
                // The cases from here on return field values rather than closures.
                case 26811970:
                {
                    return ((bool) (this.m_isGameOver) );
                }
                
                case 1608074775:
                {
                    return ((double) (this.m_highlightDronePulseDuration) );
                }
                
                case 629131757:
                {
                    return ((UnityEngine.Color) (this.m_highlightDroneColor) );
                }
                
                case 1888676731:
                {
                    return ((bool) (this.m_highlightingDrones) );
                }
                
                case 1069897399:
                {
                    return ((bool) (this.m_preload) );
                }
                
                case 1550705290:
                {
                    return ((int) (this.m_numVictoryPointFXPlaying) );
                }
                
                case 1870938286:
                {
                    return ((bool) (this.paused) );
                }
                
                case 2005788509:
                {
                    return ((hsl.Signaler<object>) (this.missionTimerStartedSignaler) );
                }
                
                case 1296687464:
                {
                    return ((haxe.ds.StringMap<int>) (this.loadedLightmaps) );
                }
                
                case 4316481:
                {
                    return ((int) (this.navMeshIndexToDraw) );
                }
                
                case 1963041598:
                {
                    return ((controller.DebugVizType) (this.visualizationType) );
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric getter. It returns the three numeric fields widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1608074775:
                {
                    return ((double) (this.m_highlightDronePulseDuration) );
                }
                
                case 1550705290:
                {
                    return ((double) (this.m_numVictoryPointFXPlaying) );
                }
                
                case 4316481:
                {
                    return ((double) (this.navMeshIndexToDraw) );
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runtime method dispatcher. Arguments are unpacked from dynargs and converted to the
        /// parameter types. Methods with no return value break out and return null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                // These overridden methods go through slowCallField instead of a direct typed
                // call.
                case 102801342:
                case 672035666:
                case 994869407:
                case 1722973320:
                case 2122463034:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                case 768728439:
                {
                    this.OnDrawGizmosSelected();
                    break;
                }
                
                case 2006092875:
                {
                    this.stopHighlightingDrones();
                    break;
                }
                
                case 1784326315:
                {
                    this.startHighlightingDrones(((UnityEngine.Color) (((UnityEngine.Color) (dynargs[0])) )), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
                    break;
                }
                
                case 423940240:
                {
                    this.loadMapResources_(((model.component.gamemap.GameMapComponent) (((object) (dynargs[0])) )), ((utils.IProgressObject) (((object) (dynargs[1])) )), ((haxe.lang.Function) (dynargs[2])));
                    break;
                }
                
                case 993788143:
                {
                    this.loadMapResources(((model.component.gamemap.GameMapComponent) (((object) (dynargs[0])) )), ((utils.IProgressObject) (((object) (dynargs[1])) )), ((haxe.lang.Function) (dynargs[2])));
                    break;
                }
                
                case 482058183:
                {
                    this.addMeshCombineSources(((UnityEngine.GameObject) (((object) (dynargs[0])) )), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[1]) ))) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[2]) ))) ));
                    break;
                }
                
                case 104792183:
                {
                    this.replaceRoadAtlas(((UnityEngine.GameObject) (((object) (dynargs[0])) )), ((UnityEngine.Texture2D) (((object) (dynargs[1])) )), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[2]) ))) ));
                    break;
                }
                
                case 1888879431:
                {
                    return this.shouldCombineMeshes(((UnityEngine.GameObject) (((object) (dynargs[0])) )), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                case 1799602960:
                {
                    this.loadAndApplyLightmaps(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[0]) ))) ), ((utils.IProgressObject) (((object) (dynargs[1])) )), ((haxe.lang.Function) (dynargs[2])));
                    break;
                }
                
                case 1791266012:
                {
                    this.doVictoryPointsFX(((model.entity.ModelEntity) (((object) (dynargs[0])) )), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ), haxe.lang.Null<object>.ofDynamic<double>(dynargs[2]), haxe.lang.Null<object>.ofDynamic<double>(dynargs[3]), ((haxe.lang.Function) (dynargs[4])));
                    break;
                }
                
                case 177721889:
                {
                    return this.isAnimatingVictoryPoints();
                }
                
                case 1715428392:
                {
                    this.setGameOver();
                    break;
                }
                
                case 2000494889:
                {
                    return this.bucketByResourceType(((model.component.gamemap.GameMapComponent) (((object) (dynargs[0])) )), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[1]) ))) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[2]) ))) ));
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            // Reached only by the void methods above.
            return null;
        }
        
        
        /// <summary>
        /// Adds this class's instance field names, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_isGameOver");
            baseArr.push("m_highlightDronePulseDuration");
            baseArr.push("m_highlightDroneColor");
            baseArr.push("m_highlightingDrones");
            baseArr.push("m_preload");
            baseArr.push("m_numVictoryPointFXPlaying");
            baseArr.push("paused");
            baseArr.push("missionTimerStartedSignaler");
            baseArr.push("loadedLightmaps");
            baseArr.push("navMeshIndexToDraw");
            baseArr.push("visualizationType");
            // The base class appends its field names after these.
            base.__hx_getFields(baseArr);
        }
    }
}
