/*
 * Holds one animation's playback data and works out which per-direction frame set to show for a
 * facing angle. The constructor turns a name-keyed map of OrientedAnimationData into the
 * directions array, indexed by the Dir_* codes, and rejects unknown names. getOrientedAnimation
 * folds an angle into one of eight 45-degree sectors, each mapped to a stored direction plus a
 * horizontal flip. It then falls back through a neighbouring direction, the shared override table
 * built lazily by getOverrideMap, and finally the None slot. Other methods derive material variant
 * names, collect resource dependencies, validate the data and expose fields through hash-keyed
 * reflection.
 */
namespace model.component.anim {
    public class AnimationData : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// Metadata object assembled once in the static constructor.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Direction codes 0 to 5, assigned in the static constructor. They serve as indices into
        /// directions and s_overrideMap. nameToDirection, directionToName and the literal case
        /// labels in getOrientedAnimation repeat the same numbers, so all of them must change
        /// together.
        /// </summary>
        public static int Dir_None;
        public static int Dir_South;
        public static int Dir_Southeast;
        public static int Dir_East;
        public static int Dir_Northeast;
        public static int Dir_North;
        /// <summary>
        /// Fallback lists keyed by direction code and shared by every instance. It is null until
        /// getOverrideMap first runs, and is filled once at that point.
        /// </summary>
        public static haxe.root.Array<object> s_overrideMap;
        /// <summary>
        /// Playback rate. get_secondsPerFrame returns its reciprocal, so a rate of 0 yields
        /// positive infinity under double division.
        /// </summary>
        public double framesPerSecond;
        /// <summary>
        /// Material resource name. validate requires the _mat suffix, and getModifiedMaterial
        /// builds variant names by cutting off its last four characters.
        /// </summary>
        public string material;
        /// <summary>
        /// Per-direction frame data indexed by direction code, filled only for the directions
        /// present in the constructor map. getOrientedAnimation treats an absent entry as null and
        /// keeps searching.
        /// </summary>
        public haxe.root.Array<object> directions;
        /// <summary>
        /// Indexed by frame number. Each element is either null or a list of AnimationTriggerData
        /// for that frame, and the whole array may be null when the animation has no triggers.
        /// </summary>
        public haxe.root.Array<object> triggers;
        /// <summary>
        /// Corpse variant of material, built lazily; it stays null until getModifiedMaterial first
        /// asks for it.
        /// </summary>
        public string m_corpseMaterial;
        /// <summary>
        /// Outline variant of material, cached the same way as m_corpseMaterial.
        /// </summary>
        public string m_outlineMaterial;
        /// <summary>
        /// Leaves every field at its default so that reflection can fill the instance afterwards;
        /// __hx_createEmpty takes this path.
        /// </summary>
        public AnimationData(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// Main constructor. All the work, including the direction-name check that may throw,
        /// happens in the static helper below.
        /// </summary>
        public AnimationData(double fps, string material, haxe.ds.StringMap<object> directions, haxe.root.Array<object> triggers) {
            AnimationData.__hx_ctor_model_component_anim_AnimationData(this, fps, material, directions, triggers);
        }
        /// <summary>
        /// Runs once before the type is first used: it builds __meta__ and then assigns the
        /// direction codes.
        /// </summary>
        static AnimationData() {
            object a = default(object);
            object b = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0]{}, new double[0]{});
            object c = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0]{}, new double[0]{});
            // The outer entries are keyed by the same hashes that __hx_setField uses for
            // m_outlineMaterial and m_corpseMaterial, which pairs one inner object with each of
            // those two fields.
            a = new haxe.lang.DynamicObject(new int[]{365637431, 771133461}, new object[]{c, b}, new int[0]{}, new double[0]{});
            AnimationData.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{a}, new int[0]{}, new double[0]{});
            AnimationData.Dir_None = 0;
            AnimationData.Dir_South = 1;
            AnimationData.Dir_Southeast = 2;
            AnimationData.Dir_East = 3;
            AnimationData.Dir_Northeast = 4;
            AnimationData.Dir_North = 5;
        }
        /// <summary>
        /// Shared constructor body. It clears the cached variant names so getModifiedMaterial will
        /// rebuild them, stores fps, material and triggers as given, then copies each map entry
        /// into directions at the index its key names. Example: the map {"East": e, "South": s}
        /// ends with directions[1] = s and directions[3] = e, and no other slots are filled. An
        /// unknown key throws partway through, after earlier keys have already been placed.
        /// </summary>
        public static void __hx_ctor_model_component_anim_AnimationData(model.component.anim.AnimationData __temp_me451, double fps, string material, haxe.ds.StringMap<object> directions, haxe.root.Array<object> triggers) {
            unchecked {
                #line 8 "model/component/anim/AnimationData.hx"
                __temp_me451.m_outlineMaterial = default(string);
                #line 7 "model/component/anim/AnimationData.hx"
                __temp_me451.m_corpseMaterial = default(string);
                #line 41 "model/component/anim/AnimationData.hx"
                __temp_me451.framesPerSecond = fps;
                #line 42 "model/component/anim/AnimationData.hx"
                __temp_me451.material = material;
                #line 102 "model/component/anim/AnimationData.hx"
                __temp_me451.triggers = triggers;
                #line 43 "model/component/anim/AnimationData.hx"
                // Starts empty and is filled only by the index assignments in the loop below.
                __temp_me451.directions = new haxe.root.Array<object>(new object[]{});
                #line 45 "model/component/anim/AnimationData.hx"
                {
                    #line 45 "model/component/anim/AnimationData.hx"
                    haxe.ds.StringMap<object> __temp_map15 = directions;
                    #line 45 "model/component/anim/AnimationData.hx"
                    object __hx_v = new haxe.ds._StringMap.StringMapKeyIterator<object>(__temp_map15);
                    #line 45 "model/component/anim/AnimationData.hx"
                    // Walks the map's keys through dynamic hasNext/next calls. Key order does not
                    // matter because each key lands at its own fixed index.
                    while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(__hx_v, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
                        #line 45 "model/component/anim/AnimationData.hx"
                        string dir = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(__hx_v, "next", 1224901875, ((haxe.root.Array) (null) )));
                        #line 47 "model/component/anim/AnimationData.hx"
                        // Name matching is exact and case-sensitive, so "east" maps to -1 and
                        // raises the exception below.
                        int index = model.component.anim.AnimationData.nameToDirection(dir);
                        #line 48 "model/component/anim/AnimationData.hx"
                        if (index < 0) {
                            #line 48 "model/component/anim/AnimationData.hx"
                            throw haxe.lang.HaxeException.wrap(haxe.lang.Runtime.concat("Invalid animation direction ", dir));
                        }
                        #line 50 "model/component/anim/AnimationData.hx"
                        // The value is fetched again by key and cast to OrientedAnimationData, so
                        // a map entry of any other type throws here.
                        __temp_me451.directions[index] = ((model.component.anim.OrientedAnimationData) (((haxe.ds.StringMap<object>) (directions) ).@get(dir).value) );
                    }
                }
            }
        }
        /// <summary>
        /// Maps a direction name to its code, from 0 for "None" to 5 for "North". Any other string,
        /// including null, yields -1, which the constructor treats as fatal.
        /// </summary>
        public static int nameToDirection(string name) {
            switch (name) {
                case "None": {
                    #line 54 "model/component/anim/AnimationData.hx"
                    return 0;
                }
                
                case "South": {
                    #line 55 "model/component/anim/AnimationData.hx"
                    return 1;
                }
                
                case "Southeast": {
                    #line 56 "model/component/anim/AnimationData.hx"
                    return 2;
                }
                
                case "East": {
                    #line 57 "model/component/anim/AnimationData.hx"
                    return 3;
                }
                
                case "Northeast": {
                    #line 58 "model/component/anim/AnimationData.hx"
                    return 4;
                }
                
                case "North": {
                    #line 59 "model/component/anim/AnimationData.hx"
                    return 5;
                }
                
                default: {
                    #line 61 "model/component/anim/AnimationData.hx"
                    return -1;
                }
                
            }
            
        }
        /// <summary>
        /// Inverse of nameToDirection for codes 0 to 5. Any other code returns null rather than
        /// throwing.
        /// </summary>
        public static string directionToName(int dir) {
            switch (dir) {
                case 0: {
                    #line 68 "model/component/anim/AnimationData.hx"
                    return "None";
                }
                
                case 1: {
                    #line 69 "model/component/anim/AnimationData.hx"
                    return "South";
                }
                
                case 2: {
                    #line 70 "model/component/anim/AnimationData.hx"
                    return "Southeast";
                }
                
                case 3: {
                    #line 71 "model/component/anim/AnimationData.hx"
                    return "East";
                }
                
                case 4: {
                    #line 72 "model/component/anim/AnimationData.hx"
                    return "Northeast";
                }
                
                case 5: {
                    #line 73 "model/component/anim/AnimationData.hx"
                    return "North";
                }
                
                default: {
                    #line 75 "model/component/anim/AnimationData.hx"
                    return default(string);
                }
                
            }
            
        }
        /// <summary>
        /// Builds the shared fallback table on the first call and returns the same array on every
        /// later call. Each entry lists, in preference order, the directions getOrientedAnimation
        /// tries when a sector's own data and its first substitute are both missing. Dir_None gets
        /// no entry.
        /// </summary>
        public static haxe.root.Array<object> getOverrideMap() {
            #line 82 "model/component/anim/AnimationData.hx"
            if (model.component.anim.AnimationData.s_overrideMap == null) {
                #line 83 "model/component/anim/AnimationData.hx"
                model.component.anim.AnimationData.s_overrideMap = new haxe.root.Array<object>(new object[]{});
                #line 84 "model/component/anim/AnimationData.hx"
                // Diagonals fall back to the adjacent cardinal first: Southeast tries South then
                // East, and Northeast tries North then East.
                model.component.anim.AnimationData.s_overrideMap[model.component.anim.AnimationData.Dir_Southeast] = new model.component.anim._AnimationDataComponent.AnimationOverrideList(new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_South, model.component.anim.AnimationData.Dir_East}));
                #line 85 "model/component/anim/AnimationData.hx"
                model.component.anim.AnimationData.s_overrideMap[model.component.anim.AnimationData.Dir_Northeast] = new model.component.anim._AnimationDataComponent.AnimationOverrideList(new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_North, model.component.anim.AnimationData.Dir_East}));
                #line 87 "model/component/anim/AnimationData.hx"
                // East, South and North each list all four other side directions. South's and
                // North's lists run from nearest to farthest, while East tries South and Southeast
                // before Northeast and North.
                model.component.anim.AnimationData.s_overrideMap[model.component.anim.AnimationData.Dir_East] = new model.component.anim._AnimationDataComponent.AnimationOverrideList(new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_South, model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_Northeast, model.component.anim.AnimationData.Dir_North}));
                #line 88 "model/component/anim/AnimationData.hx"
                model.component.anim.AnimationData.s_overrideMap[model.component.anim.AnimationData.Dir_South] = new model.component.anim._AnimationDataComponent.AnimationOverrideList(new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_East, model.component.anim.AnimationData.Dir_Northeast, model.component.anim.AnimationData.Dir_North}));
                #line 90 "model/component/anim/AnimationData.hx"
                model.component.anim.AnimationData.s_overrideMap[model.component.anim.AnimationData.Dir_North] = new model.component.anim._AnimationDataComponent.AnimationOverrideList(new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_Northeast, model.component.anim.AnimationData.Dir_East, model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_South}));
            }
            #line 92 "model/component/anim/AnimationData.hx"
            return model.component.anim.AnimationData.s_overrideMap;
        }
        /// <summary>
        /// Gives the set of direction codes for an animation authored with num directions. 1 gives
        /// [East], 2 gives [Southeast, Northeast], 3 puts East between those two, 4 gives South,
        /// Southeast, Northeast, North, and 5 gives all five side directions. Any other count,
        /// including 0 or 6, returns null, and Dir_None is never included.
        /// </summary>
        public static haxe.root.Array<int> getDirectionsFromNumDirections(int num) {
            switch (num) {
                case 1: {
                    #line 96 "model/component/anim/AnimationData.hx"
                    return new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_East});
                }
                
                case 2: {
                    #line 97 "model/component/anim/AnimationData.hx"
                    return new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_Northeast});
                }
                
                case 3: {
                    #line 98 "model/component/anim/AnimationData.hx"
                    return new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_East, model.component.anim.AnimationData.Dir_Northeast});
                }
                
                case 4: {
                    #line 99 "model/component/anim/AnimationData.hx"
                    return new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_South, model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_Northeast, model.component.anim.AnimationData.Dir_North});
                }
                
                case 5: {
                    #line 100 "model/component/anim/AnimationData.hx"
                    return new haxe.root.Array<int>(new int[]{model.component.anim.AnimationData.Dir_South, model.component.anim.AnimationData.Dir_Southeast, model.component.anim.AnimationData.Dir_East, model.component.anim.AnimationData.Dir_Northeast, model.component.anim.AnimationData.Dir_North});
                }
                
                default: {
                    #line 101 "model/component/anim/AnimationData.hx"
                    return default(haxe.root.Array<int>);
                }
                
            }
            
        }
        /// <summary>
        /// Reflection factory that skips the constructor body, leaving directions and the other
        /// fields unset until they are assigned.
        /// </summary>
        public static object __hx_createEmpty() {
            #line 6 "model/component/anim/AnimationData.hx"
            return new model.component.anim.AnimationData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        /// <summary>
        /// Reflection factory. arr holds fps, material, the name-keyed directions map and triggers,
        /// in that order. They are converted and passed to the main constructor, so unknown
        /// direction names throw here too.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            #line 6 "model/component/anim/AnimationData.hx"
            return new model.component.anim.AnimationData(haxe.lang.Runtime.toDouble(arr[0]), haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) ))) ));
        }
        /// <summary>
        /// Adds material and every trigger's dependencies to deps, returning Nothing.Success when
        /// all succeed. It stops at the first trigger that reports an error and returns that error;
        /// entries already added stay in deps. Null frame lists are skipped, and a null triggers
        /// array means only material is added.
        /// </summary>
        public virtual Result getResourceDependencies(utils.StringSet deps) {
            unchecked {
                #line 107 "model/component/anim/AnimationData.hx"
                string file = this.material;
                #line 108 "model/component/anim/AnimationData.hx"
                // Inserts directly into the set's map and raises m_count only for a new key, so
                // m_count keeps counting distinct names. Adding "hero_mat" twice raises the count
                // once.
                if (((bool) (!(deps.m_map.exists(file))) )) {
                    #line 108 "model/component/anim/AnimationData.hx"
                    deps.m_map.@set(file, 0);
                    #line 108 "model/component/anim/AnimationData.hx"
                    ++deps.m_count;
                }
                #line 110 "model/component/anim/AnimationData.hx"
                if (((bool) (!(this.triggers == null)) )) {
                    #line 112 "model/component/anim/AnimationData.hx"
                    {
                        #line 112 "model/component/anim/AnimationData.hx"
                        int _g = 0;
                        #line 112 "model/component/anim/AnimationData.hx"
                        haxe.root.Array<object> _g1 = this.triggers;
                        #line 112 "model/component/anim/AnimationData.hx"
                        while (((bool) (_g < ((int) (_g1.length) ))) ) {
                            #line 112 "model/component/anim/AnimationData.hx"
                            haxe.root.Array<object> frame = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (_g1[_g]) ))) );
                            #line 112 "model/component/anim/AnimationData.hx"
                            ++_g;
                            #line 112 "model/component/anim/AnimationData.hx"
                            // Frames with no triggers hold null and are skipped.
                            if (((bool) (!(frame == null)) )) {
                                #line 114 "model/component/anim/AnimationData.hx"
                                {
                                    #line 114 "model/component/anim/AnimationData.hx"
                                    int _g2 = 0;
                                    #line 114 "model/component/anim/AnimationData.hx"
                                    while (((bool) (_g2 < ((int) (frame.length) ))) ) {
                                        #line 114 "model/component/anim/AnimationData.hx"
                                        model.component.anim.AnimationTriggerData trigger = ((model.component.anim.AnimationTriggerData) (((model.component.anim.AnimationTriggerData) (frame[_g2]) )) );
                                        #line 114 "model/component/anim/AnimationData.hx"
                                        ++_g2;
                                        #line 116 "model/component/anim/AnimationData.hx"
                                        // Each trigger adds its own dependencies to the same deps
                                        // set.
                                        Result __temp_switch109 = (trigger.getResourceDependencies(deps));
                                        #line 116 "model/component/anim/AnimationData.hx"
                                        // Case index 0 of Result carries the error text in
                                        // params[0]. It is rewrapped and returned at once, so the
                                        // remaining triggers are never visited.
                                        if (__temp_switch109.index == 0) {
                                            #line 117 "model/component/anim/AnimationData.hx"
                                            string e = haxe.lang.Runtime.toString(__temp_switch109.@params[0]);
                                            #line 118 "model/component/anim/AnimationData.hx"
                                            return Result.Error(e);
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                #line 123 "model/component/anim/AnimationData.hx"
                return Nothing.Success;
            }
        }
        /// <summary>
        /// For None it returns material unchanged; for corpse and outline requests it returns a
        /// derived variant name; any other modifier gives null. Variants replace the last four
        /// characters, the _mat suffix that validate demands. So "hero_mat" becomes
        /// "hero_corpse_mat" or "hero_outline_mat".
        /// </summary>
        public virtual string getModifiedMaterial(SpriteMaterialModifier mod) {
            switch (mod) {
                case SpriteMaterialModifier.None: {
                    #line 128 "model/component/anim/AnimationData.hx"
                    return this.material;
                }
                
                case SpriteMaterialModifier.CorpseMaterial: {
                    #line 130 "model/component/anim/AnimationData.hx"
                    // The first request computes and caches the name. Later calls return the
                    // cached string even if material has since been reassigned.
                    if (((bool) (string.Equals(this.m_corpseMaterial, default(string))) )) {
                        #line 132 "model/component/anim/AnimationData.hx"
                        this.m_corpseMaterial = haxe.lang.Runtime.concat(haxe.lang.StringExt.substr(this.material, 0, new haxe.lang.Null<int>(this.material.Length - 4, true)), "_corpse_mat");
                    }
                    
                    #line 133 "model/component/anim/AnimationData.hx"
                    return this.m_corpseMaterial;
                }
                
                case SpriteMaterialModifier.OutlineMaterial: {
                    #line 135 "model/component/anim/AnimationData.hx"
                    // Same caching as the corpse branch, held in its own field.
                    if (((bool) (string.Equals(this.m_outlineMaterial, default(string))) )) {
                        #line 137 "model/component/anim/AnimationData.hx"
                        this.m_outlineMaterial = haxe.lang.Runtime.concat(haxe.lang.StringExt.substr(this.material, 0, new haxe.lang.Null<int>(this.material.Length - 4, true)), "_outline_mat");
                    }
                    
                    #line 138 "model/component/anim/AnimationData.hx"
                    return this.m_outlineMaterial;
                }
                
                default: {
                    #line 177 "model/component/anim/AnimationData.hx"
                    return default(string);
                }
                
            }
            
        }
        /// <summary>
        /// Reciprocal of framesPerSecond: 20 fps gives 0.05 seconds. Reflection exposes it as
        /// secondsPerFrame.
        /// </summary>
        public double get_secondsPerFrame() {
            #line 129 "model/component/anim/AnimationData.hx"
            return 1 / this.framesPerSecond;
        }
        /// <summary>
        /// Returns null when the data is usable, otherwise a message for the first problem found.
        /// Frame counts are checked first: every non-null direction must hold the same number of
        /// frames, so South with 8 and East with 6 fails. Next, material must be set and must end
        /// in _mat: "hero.png" fails, "hero_mat" passes. name only appears in the messages.
        /// </summary>
        public virtual string validate(string name) {
            unchecked {
                #line 137 "model/component/anim/AnimationData.hx"
                // -1 means no direction has been seen yet. The first non-null direction sets the
                // count that all the others must match.
                int frames = -1;
                #line 138 "model/component/anim/AnimationData.hx"
                {
                    #line 138 "model/component/anim/AnimationData.hx"
                    int _g = 0;
                    #line 138 "model/component/anim/AnimationData.hx"
                    haxe.root.Array<object> _g1 = this.directions;
                    #line 138 "model/component/anim/AnimationData.hx"
                    while (((bool) (_g < ((int) (_g1.length) ))) ) {
                        #line 138 "model/component/anim/AnimationData.hx"
                        model.component.anim.OrientedAnimationData orientedData = ((model.component.anim.OrientedAnimationData) (((model.component.anim.OrientedAnimationData) (_g1[_g]) )) );
                        #line 138 "model/component/anim/AnimationData.hx"
                        ++_g;
                        #line 138 "model/component/anim/AnimationData.hx"
                        if (((bool) (!(orientedData == null)) )) {
                            #line 140 "model/component/anim/AnimationData.hx"
                            if (((bool) ((frames == -1)) )) {
                                #line 142 "model/component/anim/AnimationData.hx"
                                frames = ((int) (orientedData.frames.length) );
                            }
                            else {
                                #line 143 "model/component/anim/AnimationData.hx"
                                // Returns on the first mismatch, so the message does not say which
                                // direction differed.
                                if (((bool) (!(orientedData.frames.length == frames)) )) {
                                    #line 145 "model/component/anim/AnimationData.hx"
                                    return haxe.lang.Runtime.concat("Inconsistent number of frames in animation directions in animation ", name);
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                #line 154 "model/component/anim/AnimationData.hx"
                // Checked only after the frame loop, so an animation with both problems reports
                // the frame mismatch.
                if (((bool) (string.Equals(this.material, default(string))) )) {
                    #line 156 "model/component/anim/AnimationData.hx"
                    return haxe.lang.Runtime.concat("No material specified for animation ", name);
                }
                
                #line 157 "model/component/anim/AnimationData.hx"
                // Only the suffix is checked, so for data that passed validation,
                // getModifiedMaterial's four-character cut removes exactly _mat.
                if (((bool) (!(this.material.EndsWith("_mat"))) )) {
                    #line 159 "model/component/anim/AnimationData.hx"
                    return "Material filename must end with _mat";
                }
                
                #line 161 "model/component/anim/AnimationData.hx"
                return default(string);
            }
        }
        /// <summary>
        /// Returns the trigger list for frame, which may itself be null when that frame has no
        /// triggers. Returns null when the animation has no triggers at all.
        /// </summary>
        public haxe.root.Array<object> getTriggersForFrame(int frame) {
            #line 166 "model/component/anim/AnimationData.hx"
            if (((bool) (!(this.triggers == null)) )) {
                #line 168 "model/component/anim/AnimationData.hx"
                return ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.triggers[frame]) ))) );
            }
            
            #line 169 "model/component/anim/AnimationData.hx"
            return default(haxe.root.Array<object>);
        }
        /// <summary>
        /// Fills io_anim with the frame set for a facing angle in degrees and returns true. If no
        /// usable direction exists, it returns false and leaves io_anim untouched. Search order:
        /// the sector's own direction, then a neighbour picked by which half of the sector the
        /// angle falls in, then the override list for that neighbour, then Dir_None without
        /// flipping.
        /// </summary>
        public virtual bool getOrientedAnimation(double degrees, model.component.anim.OrientedAnimation io_anim) {
            unchecked {
                #line 181 "model/component/anim/AnimationData.hx"
                {
                    #line 181 "model/component/anim/AnimationData.hx"
                    // Normalises into [0, 360): -30 becomes 330 and 725 becomes 5. A NaN angle
                    // passes through both loops and fails every comparison below, so it lands on
                    // unflipped Southeast.
                    while (((bool) (degrees < 0) )) {
                        #line 181 "model/component/anim/AnimationData.hx"
                        degrees += 360;
                    }
                    
                }
                
                #line 182 "model/component/anim/AnimationData.hx"
                {
                    #line 182 "model/component/anim/AnimationData.hx"
                    while (((bool) (degrees >= 360) )) {
                        #line 182 "model/component/anim/AnimationData.hx"
                        degrees -= 360;
                    }
                    
                }
                
                #line 183 "model/component/anim/AnimationData.hx"
                // Each sector spans 45 degrees, with its upper bound inclusive. 0 maps to
                // Southeast, 45 to East, 90 to Northeast and 135 to North. 180, 225 and 270 reuse
                // Northeast, East and Southeast flipped, 315 maps to South, and anything above
                // 337.5 wraps back to Southeast. 22.5 stays Southeast while 22.6 becomes East.
                int orientationIndex = 0;
                #line 184 "model/component/anim/AnimationData.hx"
                bool flipHorizonally = false;
                #line 185 "model/component/anim/AnimationData.hx"
                if (((bool) (degrees <= 22.5) )) {
                    #line 186 "model/component/anim/AnimationData.hx"
                    orientationIndex = model.component.anim.AnimationData.Dir_Southeast;
                }
                else {
                    #line 187 "model/component/anim/AnimationData.hx"
                    if (((bool) (degrees <= 67.5) )) {
                        #line 188 "model/component/anim/AnimationData.hx"
                        orientationIndex = model.component.anim.AnimationData.Dir_East;
                    }
                    else {
                        #line 189 "model/component/anim/AnimationData.hx"
                        if (((bool) (degrees <= 112.5) )) {
                            #line 190 "model/component/anim/AnimationData.hx"
                            orientationIndex = model.component.anim.AnimationData.Dir_Northeast;
                        }
                        else {
                            #line 191 "model/component/anim/AnimationData.hx"
                            if (((bool) (degrees <= 157.5) )) {
                                #line 192 "model/component/anim/AnimationData.hx"
                                orientationIndex = model.component.anim.AnimationData.Dir_North;
                            }
                            else {
                                #line 195 "model/component/anim/AnimationData.hx"
                                if (((bool) (degrees <= 202.5) )) {
                                    #line 196 "model/component/anim/AnimationData.hx"
                                    orientationIndex = model.component.anim.AnimationData.Dir_Northeast;
                                    #line 197 "model/component/anim/AnimationData.hx"
                                    flipHorizonally = true;
                                }
                                else {
                                    #line 198 "model/component/anim/AnimationData.hx"
                                    if (((bool) (degrees <= 247.5) )) {
                                        #line 199 "model/component/anim/AnimationData.hx"
                                        orientationIndex = model.component.anim.AnimationData.Dir_East;
                                        #line 200 "model/component/anim/AnimationData.hx"
                                        flipHorizonally = true;
                                    }
                                    else {
                                        #line 201 "model/component/anim/AnimationData.hx"
                                        if (((bool) (degrees <= 292.5) )) {
                                            #line 202 "model/component/anim/AnimationData.hx"
                                            orientationIndex = model.component.anim.AnimationData.Dir_Southeast;
                                            #line 203 "model/component/anim/AnimationData.hx"
                                            flipHorizonally = true;
                                        }
                                        else {
                                            #line 204 "model/component/anim/AnimationData.hx"
                                            if (((bool) (degrees <= 337.5) )) {
                                                #line 205 "model/component/anim/AnimationData.hx"
                                                orientationIndex = model.component.anim.AnimationData.Dir_South;
                                            }
                                            else {
                                                #line 208 "model/component/anim/AnimationData.hx"
                                                orientationIndex = model.component.anim.AnimationData.Dir_Southeast;
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                #line 210 "model/component/anim/AnimationData.hx"
                // First choice: the sector's own direction, with the flip chosen above.
                if (((bool) (!(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[orientationIndex]) ) == null)) )) {
                    #line 212 "model/component/anim/AnimationData.hx"
                    io_anim.setFrom(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[orientationIndex]) ), flipHorizonally);
                    #line 213 "model/component/anim/AnimationData.hx"
                    return true;
                }
                
                #line 215 "model/component/anim/AnimationData.hx"
                // Second choice when the sector's data is missing: North and South borrow the
                // adjacent diagonal, flipped on the half of the sector nearer the mirrored side.
                // Example: 140 degrees exceeds 135, so a missing North gives flipped Northeast.
                // 300 is below 315, so a missing South gives flipped Southeast.
                if (((bool) ((orientationIndex == model.component.anim.AnimationData.Dir_North) )) ) {
                    #line 217 "model/component/anim/AnimationData.hx"
                    orientationIndex = model.component.anim.AnimationData.Dir_Northeast;
                    #line 218 "model/component/anim/AnimationData.hx"
                    flipHorizonally = degrees > 135;
                }
                else {
                    #line 219 "model/component/anim/AnimationData.hx"
                    if (((bool) ((orientationIndex == model.component.anim.AnimationData.Dir_South) )) ) {
                        #line 221 "model/component/anim/AnimationData.hx"
                        orientationIndex = model.component.anim.AnimationData.Dir_Southeast;
                        #line 222 "model/component/anim/AnimationData.hx"
                        flipHorizonally = degrees < 315;
                    }
                    else {
                        #line 223 "model/component/anim/AnimationData.hx"
                        // East splits at its midpoint. Unflipped East uses Northeast above 45
                        // degrees and Southeast at or below it. Flipped East uses Southeast above
                        // 225 and Northeast otherwise, keeping the flip. Southeast and Northeast
                        // sectors pass through unchanged, so for them the next lookup repeats the
                        // first one.
                        if (((bool) (((orientationIndex == model.component.anim.AnimationData.Dir_East) && !(flipHorizonally))) )) {
                            #line 225 "model/component/anim/AnimationData.hx"
                            if (((bool) ((degrees > 45) )) ) {
                                #line 227 "model/component/anim/AnimationData.hx"
                                orientationIndex = model.component.anim.AnimationData.Dir_Northeast;
                            }
                            else {
                                #line 230 "model/component/anim/AnimationData.hx"
                                orientationIndex = model.component.anim.AnimationData.Dir_Southeast;
                            }
                            
                        }
                        else {
                            #line 232 "model/component/anim/AnimationData.hx"
                            if (((bool) (((orientationIndex == model.component.anim.AnimationData.Dir_East) && flipHorizonally)) )) {
                                #line 234 "model/component/anim/AnimationData.hx"
                                if (((bool) ((degrees > 225) )) ) {
                                    #line 236 "model/component/anim/AnimationData.hx"
                                    orientationIndex = model.component.anim.AnimationData.Dir_Southeast;
                                }
                                else {
                                    #line 239 "model/component/anim/AnimationData.hx"
                                    orientationIndex = model.component.anim.AnimationData.Dir_Northeast;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                #line 241 "model/component/anim/AnimationData.hx"
                // Retry with the possibly substituted direction and flip.
                if (((bool) (!(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[orientationIndex]) ) == null)) )) {
                    #line 243 "model/component/anim/AnimationData.hx"
                    io_anim.setFrom(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[orientationIndex]) ), flipHorizonally);
                    #line 244 "model/component/anim/AnimationData.hx"
                    return true;
                }
                
                #line 248 "model/component/anim/AnimationData.hx"
                // Third choice: the first direction in the override list for the current index
                // that has data. Example: 140 degrees with only East data goes North, then flipped
                // Northeast, then through that list (North, East) and ends on East, flipped.
                haxe.root.Array<object> overrideMap = model.component.anim.AnimationData.getOverrideMap();
                #line 249 "model/component/anim/AnimationData.hx"
                // Every index reachable here (1 to 5) has a list, because getOverrideMap fills all
                // five side directions.
                if (((bool) (!(((model.component.anim._AnimationDataComponent.AnimationOverrideList) (((haxe.root.Array<object>) (overrideMap) )[orientationIndex]) ) == null)) )) {
                    #line 251 "model/component/anim/AnimationData.hx"
                    {
                        #line 251 "model/component/anim/AnimationData.hx"
                        int _g = 0;
                        #line 251 "model/component/anim/AnimationData.hx"
                        haxe.root.Array<int> _g1 = ((model.component.anim._AnimationDataComponent.AnimationOverrideList) (((haxe.root.Array<object>) (overrideMap) )[orientationIndex]) ).list;
                        #line 251 "model/component/anim/AnimationData.hx"
                        while (((bool) (_g < ((int) (_g1.length) ))) ) {
                            #line 251 "model/component/anim/AnimationData.hx"
                            int checkOrientation = _g1[_g];
                            #line 251 "model/component/anim/AnimationData.hx"
                            ++_g;
                            #line 253 "model/component/anim/AnimationData.hx"
                            // Entries without data are skipped. If no entry in the list has data,
                            // the search moves on to the None slot.
                            if (((bool) (!(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[checkOrientation]) ) == null)) )) {
                                #line 255 "model/component/anim/AnimationData.hx"
                                // The literal labels 1 and 5 equal Dir_South and Dir_North, which
                                // are always shown unflipped; diagonals and East keep the sector's
                                // flip.
                                bool doFlip;
                                #line 255 "model/component/anim/AnimationData.hx"
                                switch (checkOrientation) {
                                    case 1:
                                    case 5: {
                                        #line 255 "model/component/anim/AnimationData.hx"
                                        doFlip = false;
                                        #line 255 "model/component/anim/AnimationData.hx"
                                        break;
                                    }
                                    
                                    default: {
                                        #line 255 "model/component/anim/AnimationData.hx"
                                        doFlip = flipHorizonally;
                                        #line 255 "model/component/anim/AnimationData.hx"
                                        break;
                                    }
                                    
                                }
                                
                                #line 257 "model/component/anim/AnimationData.hx"
                                io_anim.setFrom(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[checkOrientation]) ), doFlip);
                                #line 258 "model/component/anim/AnimationData.hx"
                                return true;
                            }
                            
                        }
                        
                    }
                    
                }
                
                #line 263 "model/component/anim/AnimationData.hx"
                // Last resort: the None slot, never flipped.
                if (((bool) (!(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[model.component.anim.AnimationData.Dir_None]) ) == null)) )) {
                    #line 265 "model/component/anim/AnimationData.hx"
                    io_anim.setFrom(((model.component.anim.OrientedAnimationData) (((haxe.root.Array<object>) (this.directions) )[model.component.anim.AnimationData.Dir_None]) ), false);
                    #line 266 "model/component/anim/AnimationData.hx"
                    return true;
                }
                
                #line 268 "model/component/anim/AnimationData.hx"
                // io_anim has not been touched on this path.
                return false;
            }
        }
        /// <summary>
        /// Typed setter for double values. Only framesPerSecond is handled here; every other hash
        /// goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1289299883: {
                    #line 24 "model/component/anim/AnimationData.hx"
                    this.framesPerSecond = value;
                    #line 24 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                default: {
                    #line 5 "model/component/anim/AnimationData.hx"
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        /// <summary>
        /// Reflection setter keyed by the hash of the field name. Writing directions replaces the
        /// array without the name check the constructor performs. Unmatched hashes go to the base
        /// class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 365637431: {
                    #line 8 "model/component/anim/AnimationData.hx"
                    this.m_outlineMaterial = haxe.lang.Runtime.toString(value);
                    #line 8 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                case 771133461: {
                    #line 7 "model/component/anim/AnimationData.hx"
                    this.m_corpseMaterial = haxe.lang.Runtime.toString(value);
                    #line 7 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                case 2106276923: {
                    #line 16 "model/component/anim/AnimationData.hx"
                    this.triggers = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    #line 16 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                case 672503124: {
                    #line 27 "model/component/anim/AnimationData.hx"
                    this.directions = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    #line 27 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                case 1889885351: {
                    #line 23 "model/component/anim/AnimationData.hx"
                    this.material = haxe.lang.Runtime.toString(value);
                    #line 23 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                case 1289299883: {
                    #line 24 "model/component/anim/AnimationData.hx"
                    this.framesPerSecond = haxe.lang.Runtime.toDouble(value);
                    #line 24 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                default: {
                    #line 5 "model/component/anim/AnimationData.hx"
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        /// <summary>
        /// Reflection getter. Data-field hashes return the stored value. Method-name hashes return
        /// a Closure bound to this instance so it can be invoked later. One hash returns
        /// get_secondsPerFrame()'s current value as a computed read-only field with no setter case.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 2106276923: {
                    #line 16 "model/component/anim/AnimationData.hx"
                    return this.triggers;
                }
                
                case 1998400198: {
                    #line 12 "model/component/anim/AnimationData.hx"
                    return new haxe.lang.Closure(this, "get_secondsPerFrame", 1998400198);
                }
                
                case 1813142447: {
                    #line 13 "model/component/anim/AnimationData.hx"
                    return this.get_secondsPerFrame();
                }
                
                case 831032202: {
                    #line 12 "model/component/anim/AnimationData.hx"
                    return new haxe.lang.Closure(this, "getOrientedAnimation", 831032202);
                }
                
                case 1189778549: {
                    #line 12 "model/component/anim/AnimationData.hx"
                    return new haxe.lang.Closure(this, "getTriggersForFrame", 1189778549);
                }
                
                case 1710181830: {
                    #line 12 "model/component/anim/AnimationData.hx"
                    return new haxe.lang.Closure(this, "getModifiedMaterial", 1710181830);
                }
                
                case 23229837: {
                    #line 12 "model/component/anim/AnimationData.hx"
                    return new haxe.lang.Closure(this, "getResourceDependencies", 23229837);
                }
                
                case 672503124: {
                    #line 27 "model/component/anim/AnimationData.hx"
                    return this.directions;
                }
                
                case 1889885351: {
                    #line 23 "model/component/anim/AnimationData.hx"
                    return this.material;
                }
                
                case 82038934: {
                    #line 12 "model/component/anim/AnimationData.hx"
                    return new haxe.lang.Closure(this, "validate", 82038934);
                }
                
                case 365637431: {
                    #line 8 "model/component/anim/AnimationData.hx"
                    return this.m_outlineMaterial;
                }
                
                case 771133461: {
                    #line 7 "model/component/anim/AnimationData.hx"
                    return this.m_corpseMaterial;
                }
                
                case 1289299883: {
                    #line 24 "model/component/anim/AnimationData.hx"
                    return this.framesPerSecond;
                }
                
                default: {
                    #line 5 "model/component/anim/AnimationData.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        /// <summary>
        /// Double-typed fast path, covering only framesPerSecond and the computed seconds-per-frame
        /// value.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1813142447: {
                    #line 13 "model/component/anim/AnimationData.hx"
                    return this.get_secondsPerFrame();
                }
                
                case 1289299883: {
                    #line 24 "model/component/anim/AnimationData.hx"
                    return this.framesPerSecond;
                }
                
                default: {
                    #line 5 "model/component/anim/AnimationData.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        /// <summary>
        /// Dynamic call entry. It unpacks dynargs by position and converts each to the parameter's
        /// type; getModifiedMaterial expects a boxed int, which is then cast to
        /// SpriteMaterialModifier. Unknown hashes fall through to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 1189778549: {
                    #line 166 "model/component/anim/AnimationData.hx"
                    return this.getTriggersForFrame(haxe.lang.Runtime.toInt(dynargs[0]));
                }
                
                case 831032202: {
                    #line 180 "model/component/anim/AnimationData.hx"
                    return this.getOrientedAnimation(haxe.lang.Runtime.toDouble(dynargs[0]), ((model.component.anim.OrientedAnimation) (dynargs[1]) ));
                }
                
                case 1998400198: {
                    #line 129 "model/component/anim/AnimationData.hx"
                    return this.get_secondsPerFrame();
                }
                
                case 1710181830: {
                    #line 126 "model/component/anim/AnimationData.hx"
                    return this.getModifiedMaterial(((SpriteMaterialModifier) (((int) (dynargs[0]) )) ));
                }
                
                case 23229837: {
                    #line 107 "model/component/anim/AnimationData.hx"
                    return this.getResourceDependencies(((utils.StringSet) (dynargs[0]) ));
                }
                
                case 82038934: {
                    #line 134 "model/component/anim/AnimationData.hx"
                    return this.validate(haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                default: {
                    #line 5 "model/component/anim/AnimationData.hx"
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
        /// <summary>
        /// Appends this class's reflectable names, including secondsPerFrame, which is computed
        /// rather than stored, before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            #line 8 "model/component/anim/AnimationData.hx"
            baseArr.push("m_outlineMaterial");
            #line 7 "model/component/anim/AnimationData.hx"
            baseArr.push("m_corpseMaterial");
            #line 13 "model/component/anim/AnimationData.hx"
            baseArr.push("secondsPerFrame");
            #line 16 "model/component/anim/AnimationData.hx"
            baseArr.push("triggers");
            #line 27 "model/component/anim/AnimationData.hx"
            baseArr.push("directions");
            #line 23 "model/component/anim/AnimationData.hx"
            baseArr.push("material");
            #line 24 "model/component/anim/AnimationData.hx"
            baseArr.push("framesPerSecond");
            #line 5 "model/component/anim/AnimationData.hx"
            base.__hx_getFields(baseArr);
        }
    }
}
