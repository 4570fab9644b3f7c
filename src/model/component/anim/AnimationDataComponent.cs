/*
 * Holds a component's named animations, each a list of variant AnimationData whose slots hold
 * per-direction frame lists, and turns loose image files into that structure. Import runs in three
 * steps through populateFromSourceFiles: groupSourceFilesByAnimationName parses each file name
 * into animation, variant and frame numbers, mergeInSourceFrames writes the paths into new or
 * existing variants and returns every direction it touched, and removeUnreferencedAnimations
 * prunes the directions that were not touched. At runtime onAwaken calls initializeAnimations,
 * which numbers every direction and fills animationsById. The other methods read the same
 * animations map to validate it, collect resource paths, group frames into atlases and write it
 * out as template text.
 */
namespace model.component.anim {
    using System;
    /// <summary>
    /// The class serves the resource-dependency role through getResourceDependencies and
    /// getModifiedMaterials. Its reflective accessors near the end expose the four instance fields
    /// and the public methods by name hash.
    /// </summary>
    public class AnimationDataComponent : global::model.component.ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency {
        
        /// <summary>
        /// Passes the empty marker to the base and runs no init helper, so every field keeps its
        /// default value. __hx_createEmpty uses this path to get an object whose fields are filled
        /// in afterwards.
        /// </summary>
        public AnimationDataComponent(global::haxe.lang.EmptyObject empty) : 
                base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        /// <summary>
        /// Normal construction: the base constructor is handed the empty marker and the real setup
        /// runs afterwards through the static helper below.
        /// </summary>
        public AnimationDataComponent() : 
                base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
            global::model.component.anim.AnimationDataComponent.__hx_ctor_model_component_anim_AnimationDataComponent(this);
        }
        
        
        /// <summary>
        /// Only the ModelComponent setup runs here. The four fields are not set, so animations
        /// stays null until something assigns it, and animationsById stays null until
        /// initializeAnimations runs.
        /// </summary>
        public static void __hx_ctor_model_component_anim_AnimationDataComponent(global::model.component.anim.AnimationDataComponent __temp_me453) {
            global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (__temp_me453) ));
        }
        
        
        /// <summary>
        /// Always reports version 0; there is no branch or stored state behind it.
        /// </summary>
        public static int ___deflatable_version() {
            return ((int) (0) );
        }
        
        
        /// <summary>
        /// Builds an instance through the empty-marker constructor, so the base setup is skipped.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::model.component.anim.AnimationDataComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// The argument array is not read. The result is the same as calling the parameterless
        /// constructor.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.anim.AnimationDataComponent();
        }
        
        
        /// <summary>
        /// Filled once by the static constructor at the end of the class with per-field metadata.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Written verbatim into the template text by toTemplateData and reachable by name through
        /// both the double and the object field accessors.
        /// </summary>
        public double pixelsPerMeter;
        
        /// <summary>
        /// Must be non-null before toTemplateData runs, because its x, y and z values are read
        /// there without a check.
        /// </summary>
        public global::math.Vec3D visualOffset;
        
        /// <summary>
        /// Maps an animation name to an array of AnimationData variants. Each variant's directions
        /// array is indexed by raw direction number, and a null slot means the variant has no
        /// frames for that direction.
        /// </summary>
        public global::haxe.ds.StringMap<object> animations;
        
        /// <summary>
        /// Maps an id to an OrientedAnimationData. It is rebuilt only by initializeAnimations, so
        /// any later edit to animations leaves it stale until that method runs again.
        /// </summary>
        public global::haxe.ds.IntMap<object> animationsById;
        
        /// <summary>
        /// The id lookup is built before the base awaken runs, so base logic that runs afterwards
        /// sees a filled animationsById.
        /// </summary>
        public override global::model.Result onAwaken() {
            this.initializeAnimations();
            return base.onAwaken();
        }
        
        
        /// <summary>
        /// Numbers every non-null direction of every variant with one counter shared across all
        /// animations, and sets each direction's parent and direction back-links. For example, two
        /// animations that each have one variant with two directions get ids 0 and 1 for the first
        /// and 2 and 3 for the second, in the map's key order.
        /// </summary>
        public virtual void initializeAnimations() {
            // A fresh map replaces any earlier one, so ids from an earlier call do not remain in
            // it.
            this.animationsById = new global::haxe.ds.IntMap<object>();
            // Declared outside all the loops so ids keep counting across animations and variants
            // and never repeat within one call.
            int index = 0;
            object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                int _g = 0;
                // The variant list is read without a null check; a null list is what validate
                // reports, so validate is the place to catch it before awakening.
                global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(name).value) )) ))) );
                while (_g < _g1.length) {
                    global::model.component.anim.AnimationData variant = ((global::model.component.anim.AnimationData) (_g1[_g]) );
                    ++ _g;
                    {
                        int _g2 = 0;
                        // The loop walks every raw direction slot, and the slot index itself is
                        // stored as the direction, so ids follow slot order within a variant.
                        int _g3 = variant.directions.length;
                        while (_g2 < _g3) {
                            int direction = _g2++;
                            global::model.component.anim.OrientedAnimationData a = ((global::model.component.anim.OrientedAnimationData) (variant.directions[direction]) );
                            // Null slots are skipped and do not use up an id, so ids stay dense:
                            // three filled slots give three consecutive ids whatever gaps lie
                            // between them.
                            if (a != null) {
                                // The post-increment assigns the current counter value and then
                                // advances it, so the first direction seen gets id 0.
                                a.id = index++;
                                a.parent = variant;
                                a.direction = direction;
                                this.animationsById.@set(a.id, a);
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns the first error message found, or null when everything passes, so callers treat
        /// null as success. It stops at the first failing animation or variant rather than
        /// gathering every problem.
        /// </summary>
        public virtual string validate() {
            object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                // A key whose value is a null list is reported by name, for example "Variants for
                // walk cannot be null".
                if (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(name).value) )) ))) ) == null) {
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Variants for ", name), " cannot be null");
                }
                
                // An empty variant list is also rejected: every animation needs at least one
                // variant.
                if (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(name).value) )) ))) ).length == 0) {
                    return global::haxe.lang.Runtime.concat("Need at least one variant for animation ", name);
                }
                
                int _g = 0;
                global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(name).value) )) ))) );
                while (_g < _g1.length) {
                    global::model.component.anim.AnimationData variant = ((global::model.component.anim.AnimationData) (_g1[_g]) );
                    ++ _g;
                    // The animation name is handed to each variant so that the variant's own
                    // message can say which animation failed.
                    string error = variant.validate(name);
                    // Any non-null string counts as a failure and is returned unchanged, so later
                    // variants and later animations are not checked.
                    if (!(string.Equals(error, ((string) (null) )))) {
                        return error;
                    }
                    
                }
                
            }
            
            // Reached only when every variant of every animation returned null, including when the
            // map has no keys at all.
            return null;
        }
        
        
        /// <summary>
        /// Asks each variant to add its dependencies to the shared deps set and stops at the first
        /// failure. The set is therefore filled in place, and on an error it keeps whatever earlier
        /// variants already added.
        /// </summary>
        public virtual global::model.Result getResourceDependencies(global::utils.StringSet deps) {
            object values = new global::haxe.ds._StringMap.StringMapValueIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(values, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                global::haxe.root.Array<object> variants = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(values, "next", 1224901875, ((global::haxe.root.Array) (null) )))) )) );
                int _g = 0;
                while (_g < variants.length) {
                    global::model.component.anim.AnimationData variant = ((global::model.component.anim.AnimationData) (variants[_g]) );
                    ++ _g;
                    {
                        // The same deps set is handed to every variant, so entries gather across
                        // all animations instead of being returned separately.
                        global::model.Result _g1 = variant.getResourceDependencies(deps);
                        switch (_g1.index) {
                            // Index 0 is the error case. Its message is copied into a new Error
                            // result and returned at once, so later variants are not asked.
                            case 0:
                            {
                                string message = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                                return global::model.Result.Error(((string) (message) ));
                            }
                            
                            // Index 1 carries only a Nothing value. Breaking out of the switch
                            // moves on to the next variant.
                            case 1:
                            {
                                global::model.Nothing _g3 = ((global::model.Nothing) (_g1.@params[0]) );
                                break;
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // Reached when no variant reported an error, including when animations is empty.
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Adds each variant's modified material path to deps. Each variant gives one path, and
        /// paths already in the set are not counted twice.
        /// </summary>
        public virtual void getModifiedMaterials(global::model.component.anim.SpriteMaterialModifier materialMod, global::utils.StringSet deps) {
            object values = new global::haxe.ds._StringMap.StringMapValueIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(values, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                global::haxe.root.Array<object> variants = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(values, "next", 1224901875, ((global::haxe.root.Array) (null) )))) )) );
                int _g = 0;
                while (_g < variants.length) {
                    global::model.component.anim.AnimationData variant = ((global::model.component.anim.AnimationData) (variants[_g]) );
                    ++ _g;
                    // The path comes from the variant and depends on materialMod; two variants
                    // that share a material give the same path and add only one entry.
                    string path = variant.getModifiedMaterial(materialMod);
                    // The set's internal map and counter are written directly, so both must change
                    // together: m_count goes up only when the map did not already hold the path.
                    // For example, variants yielding "a", "b", "a" raise the count by two.
                    if (!(deps.m_map.exists(path))) {
                        deps.m_count++;
                        deps.m_map.@set(path, 0);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runs the three import steps in a fixed order. Grouping must come first because merging
        /// consumes its map, and pruning must come last because it relies on the list of directions
        /// the merge touched. A null animation imports and prunes every animation; a name limits
        /// both steps to that animation.
        /// </summary>
        public virtual void populateFromSourceFiles(string importDirectory, string baseName, string animation, global::haxe.root.Array<object> sourceFilePaths) {
            // Builds animation name → variant slot → frame slot → relative path from the file
            // list, keeping only files for the chosen animation.
            global::haxe.ds.StringMap<object> byTypes = this.groupSourceFilesByAnimationName(importDirectory, baseName, sourceFilePaths, animation);
            // Writes those paths into this.animations and returns every direction the merge
            // touched.
            global::haxe.root.Array<object> frames = this.mergeInSourceFrames(baseName, byTypes);
            // Clears directions the merge did not touch, then drops emptied variants and emptied
            // animations.
            this.removeUnreferencedAnimations(frames, animation);
        }
        
        
        /// <summary>
        /// Builds a nested map from file names: each animation name maps to an array indexed by
        /// zero-based variant, whose entries are arrays indexed by zero-based frame and holding the
        /// path relative to importDirectory. A slot with no file stays null, which is what the null
        /// checks in mergeInSourceFrames skip.
        /// </summary>
        public virtual global::haxe.ds.StringMap<object> groupSourceFilesByAnimationName(string importDirectory, string baseName, global::haxe.root.Array<object> sourceFilePaths, string onlyAnimation) {
            global::haxe.ds.StringMap<object> byTypes = new global::haxe.ds.StringMap<object>();
            {
                int _g = 0;
                while (_g < sourceFilePaths.length) {
                    string filePath = global::haxe.lang.Runtime.toString(sourceFilePaths[_g]);
                    ++ _g;
                    // The parse result is a dynamic object with animation, frame and variant
                    // fields, read below by name and hash.
                    object info = this.getInfoForFilename(baseName, filePath);
                    // With onlyAnimation null every file passes. Otherwise only files whose parsed
                    // animation name equals it exactly are kept, and the rest are ignored.
                    if (string.Equals(onlyAnimation, ((string) (null) )) || string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(info, "animation", 1261760260, true)), onlyAnimation)) {
                        // Looks up the variant array for this animation; the first file of an
                        // animation finds none and creates it.
                        global::haxe.root.Array<object> variants = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (byTypes.@get(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(info, "animation", 1261760260, true))).value) )) ))) );
                        if (variants == null) {
                            global::haxe.root.Array<object> __temp_variants1176 = (variants = new global::haxe.root.Array<object>(new object[]{}));
                            // The new array is stored in the map before use, so later files of the
                            // same animation find and share it.
                            byTypes.@set(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(info, "animation", 1261760260, true)), __temp_variants1176);
                        }
                        
                        // The variant number picks a slot in the variant array; a slot with no
                        // file yet reads as null and gets a fresh frame array.
                        global::haxe.root.Array<object> frames = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (variants[((int) (global::haxe.lang.Runtime.getField_f(info, "variant", 1558331525, true)) )]) )) ))) );
                        if (frames == null) {
                            global::haxe.root.Array<object> this1 = variants;
                            int index = ((int) (global::haxe.lang.Runtime.getField_f(info, "variant", 1558331525, true)) );
                            global::haxe.root.Array<object> value = new global::haxe.root.Array<object>(new object[]{});
                            // The variant number is an index, not an append, so variant 2 can be
                            // written before variant 1 and leave a null slot between them.
                            this1[((int) (index) )] = ((object) (value) );
                            frames = value;
                        }
                        
                        global::haxe.root.Array<object> this2 = frames;
                        // Frame numbers from file names are already zero-based here, so frame 001
                        // lands in slot 0.
                        int index1 = ((int) (global::haxe.lang.Runtime.getField_f(info, "frame", 109279277, true)) );
                        // Cuts the import directory and one separator character from the front.
                        // For example, importDirectory "in" and filePath "in/hero_walk.001.png"
                        // give "hero_walk.001.png".
                        string value1 = global::haxe.lang.StringExt.substr(filePath, (importDirectory.Length + 1), default(global::haxe.lang.Null<int>));
                        this2[((int) (index1) )] = ((object) (value1) );
                    }
                    
                }
                
            }
            
            return byTypes;
        }
        
        
        /// <summary>
        /// Parses a name of the form base_animation[_variant].frame.ext into a dynamic object. For
        /// example, base "hero" and file "dir/hero_walk_2.003.png" give animation "walk", variant 1
        /// and frame 2, because both numbers in the name are one-based and are shifted down by one.
        /// </summary>
        public virtual object getInfoForFilename(string baseName, string filePath) {
            // Drops the directory and then the base name plus one separator character:
            // "hero_walk_2.003.png" with base "hero" becomes "walk_2.003.png".
            string @out = global::haxe.lang.StringExt.substr(global::System.IO.Path.GetFileName(((string) (filePath) )), (baseName.Length + 1), default(global::haxe.lang.Null<int>));
            // Cuts at the last dot to remove the extension, which leaves "walk_2.003".
            @out = global::haxe.lang.StringExt.substr(@out, 0, new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(@out, ".", default(global::haxe.lang.Null<int>)), true));
            // The next last dot divides the animation part from the frame number; in "walk_2.003"
            // it sits at index 6.
            int animSplit = global::haxe.lang.StringExt.lastIndexOf(@out, ".", default(global::haxe.lang.Null<int>));
            // Parses the text after that dot and subtracts one: "003" becomes frame 2.
            int frame = ((int) (((int) (global::haxe.root.Std.parseInt(global::haxe.lang.StringExt.substr(@out, (animSplit + 1), default(global::haxe.lang.Null<int>))).value) )) ) - 1;
            // Keeps only the part before the frame number, for example "walk_2".
            @out = global::haxe.lang.StringExt.substr(@out, 0, new global::haxe.lang.Null<int>(animSplit, true));
            // An underscore is only a variant marker if the text after it is a number, which is
            // checked below.
            int varSplit = global::haxe.lang.StringExt.lastIndexOf(@out, "_", default(global::haxe.lang.Null<int>));
            int variant = 0;
            // The check is greater than zero, so a leading underscore at index 0 is never read as
            // a variant marker.
            if (varSplit > 0) {
                global::haxe.lang.Null<int> varNum = global::haxe.root.Std.parseInt(global::haxe.lang.StringExt.substr(@out, (varSplit + 1), default(global::haxe.lang.Null<int>)));
                // A non-numeric suffix such as "run_fast" leaves the name whole as "run_fast" and
                // keeps variant 0. A numeric one such as "walk_2" gives name "walk" and variant 1.
                if (varNum.hasValue) {
                    @out = global::haxe.lang.StringExt.substr(@out, 0, new global::haxe.lang.Null<int>(varSplit, true));
                    variant = ((int) (varNum.value) ) - 1;
                }
                
            }
            
            // The animation name is stored as an object field and frame and variant as double
            // fields, each under a name hash; callers read them back through the runtime by name.
            return new global::haxe.lang.DynamicObject(new int[]{1261760260}, new object[]{@out}, new int[]{109279277, 1558331525}, new double[]{((double) (frame) ), ((double) (variant) )});
        }
        
        
        /// <summary>
        /// Writes grouped source paths into this.animations. It creates missing animations and
        /// variants, spreads each variant's paths over its directions in order, and returns every
        /// direction it wrote to so that the caller can prune everything else.
        /// </summary>
        public virtual global::haxe.root.Array<object> mergeInSourceFrames(string baseName, global::haxe.ds.StringMap<object> sourcesByType) {
            global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
            object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (sourcesByType) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                // The variant array for this animation from the grouping step; its null slots are
                // variant numbers that had no files.
                global::haxe.root.Array<object> sourcesByVariant = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (sourcesByType.@get(type).value) )) ))) );
                global::haxe.root.Array<object> variants = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(type).value) )) ))) );
                // An animation seen for the first time gets an empty variant list, stored before
                // use so the loop below writes into the live entry.
                if (variants == null) {
                    global::haxe.root.Array<object> __temp_variants1177 = (variants = new global::haxe.root.Array<object>(new object[]{}));
                    this.animations.@set(type, __temp_variants1177);
                }
                
                {
                    int _g = 0;
                    // Indexes in the source variant array line up with indexes in the stored
                    // variant array, so variant j in the files updates stored variant j.
                    int _g1 = sourcesByVariant.length;
                    while (_g < _g1) {
                        int j = _g++;
                        global::haxe.root.Array<object> sourcesToMerge = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (sourcesByVariant[j]) ))) );
                        // Skips variant numbers that had no files, leaving any stored variant at
                        // that index untouched.
                        if (sourcesToMerge == null) {
                            continue;
                        }
                        
                        // A missing variant is created from its sources, which decides its
                        // direction count; an existing variant keeps its own directions.
                        global::model.component.anim.AnimationData animationData = ((global::model.component.anim.AnimationData) (variants[j]) );
                        if (animationData == null) {
                            global::model.component.anim.AnimationData __temp_variants21178 = (animationData = this.createAnimationFromSource(sourcesToMerge));
                            variants[j] = ((object) (__temp_variants21178) );
                        }
                        
                        // Counts the non-null direction slots of the variant, whether they came
                        // from an existing variant or a new one.
                        int numDirections = 0;
                        {
                            global::haxe.root.Array<object> this1 = animationData.directions;
                            numDirections = ((int) (((int) (0) )) );
                            {
                                int _g2 = 0;
                                int _g3 = this1.length;
                                while (_g2 < _g3) {
                                    int i = _g2++;
                                    if (((global::model.component.anim.OrientedAnimationData) (this1[i]) ) != null) {
                                        ++numDirections;
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                        {
                            // Integer division shares the paths evenly across directions, and any
                            // remainder is left unused. For example, 8 paths over 2 directions
                            // give 4 per direction; 7 paths over 2 give 3 per direction and the
                            // seventh path is not placed.
                            int framesInDirection = ((int) ((sourcesToMerge.length / numDirections)) );
                            // One counter runs across all directions, so with 4 frames per
                            // direction the first direction takes paths 0 to 3 and the next takes
                            // paths 4 to 7.
                            int frameNum = ((int) (0) );
                            {
                                int _g4 = 0;
                                // The order of directions comes from AnimationData and fixes which
                                // block of paths each direction gets.
                                global::haxe.root.Array<int> _g5 = global::model.component.anim.AnimationData.getDirectionsFromNumDirections(numDirections);
                                while (_g4 < _g5.length) {
                                    int rawDir = _g5[_g4];
                                    ++ _g4;
                                    {
                                        // The direction object at that raw slot; its frames array
                                        // is filled up to framesInDirection entries.
                                        global::model.component.anim.OrientedAnimationData animationDatum = ((global::model.component.anim.OrientedAnimationData) (animationData.directions[rawDir]) );
                                        {
                                            int _g6 = 0;
                                            // Only the first framesInDirection slots are visited,
                                            // so frames beyond that count in an existing direction
                                            // keep their old data.
                                            while (_g6 < framesInDirection) {
                                                int framesInDirection1 = _g6++;
                                                global::model.component.anim.AnimationFrameData frameData = ((global::model.component.anim.AnimationFrameData) (animationDatum.frames[framesInDirection1]) );
                                                // A slot with no frame yet gets a new frame built
                                                // from pooled vectors. A filled slot keeps its
                                                // settings and only its path is replaced.
                                                if (frameData == null) {
                                                    global::math.Vec2D topLeftCoordinates = null;
                                                    bool __temp_weak71179 = false;
                                                    global::math.Vec2D __temp_stmt1181 = null;
                                                    {
                                                        global::math.Vec2D this2 = null;
                                                        // Vec2D keeps a shared static pool. A pooled vector
                                                        // is taken and reset when one is available,
                                                        // otherwise a new one is made, and the pool array
                                                        // itself is created on first use.
                                                        if (global::math.Vec2D.s_pool == null) {
                                                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                                                        }
                                                        
                                                        global::haxe.root.Array<object> this3 = global::math.Vec2D.s_pool;
                                                        if (this3.length > ((int) (0) )) {
                                                            this2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                                                            this2._x = ((double) (0.0) );
                                                            this2._y = ((double) (0.0) );
                                                        }
                                                        else {
                                                            this2 = new global::math.Vec2D(((double) (0.0) ), ((double) (0.0) ));
                                                        }
                                                        
                                                        // The weak flag is false, so the vector is not added
                                                        // to the static s_weaks list and the branch below
                                                        // does not run.
                                                        this2._weak = __temp_weak71179;
                                                        if (__temp_weak71179) {
                                                            if (global::math.Vec2D.s_weaks == null) {
                                                                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
                                                            }
                                                            
                                                            global::haxe.root.Array<object> this5 = global::math.Vec2D.s_weaks;
                                                            this5.push(((object) (this2) ));
                                                        }
                                                        
                                                        __temp_stmt1181 = this2;
                                                    }
                                                    
                                                    // The top-left value for a new frame is (0,0).
                                                    topLeftCoordinates = ((global::math.Vec2D) (__temp_stmt1181) );
                                                    global::math.Vec2D topRightCoordinates = null;
                                                    bool __temp_weak81182 = false;
                                                    global::math.Vec2D __temp_stmt1184 = null;
                                                    {
                                                        global::math.Vec2D this6 = null;
                                                        if (global::math.Vec2D.s_pool == null) {
                                                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                                                        }
                                                        
                                                        global::haxe.root.Array<object> this7 = global::math.Vec2D.s_pool;
                                                        if (this7.length > ((int) (0) )) {
                                                            this6 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                                                            this6._x = ((double) (1.0) );
                                                            this6._y = ((double) (1.0) );
                                                        }
                                                        else {
                                                            this6 = new global::math.Vec2D(((double) (1.0) ), ((double) (1.0) ));
                                                        }
                                                        
                                                        this6._weak = __temp_weak81182;
                                                        if (__temp_weak81182) {
                                                            if (global::math.Vec2D.s_weaks == null) {
                                                                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
                                                            }
                                                            
                                                            global::haxe.root.Array<object> this9 = global::math.Vec2D.s_weaks;
                                                            this9.push(((object) (this6) ));
                                                        }
                                                        
                                                        __temp_stmt1184 = this6;
                                                    }
                                                    
                                                    // The top-right value for a new frame is (1,1).
                                                    topRightCoordinates = ((global::math.Vec2D) (__temp_stmt1184) );
                                                    global::math.Vec2D bottomLeftCoordinates = null;
                                                    bool __temp_weak91185 = false;
                                                    global::math.Vec2D __temp_stmt1187 = null;
                                                    {
                                                        global::math.Vec2D this10 = null;
                                                        if (global::math.Vec2D.s_pool == null) {
                                                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                                                        }
                                                        
                                                        global::haxe.root.Array<object> this11 = global::math.Vec2D.s_pool;
                                                        if (this11.length > ((int) (0) )) {
                                                            this10 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                                                            this10._x = ((double) (0.0) );
                                                            this10._y = ((double) (0.0) );
                                                        }
                                                        else {
                                                            this10 = new global::math.Vec2D(((double) (0.0) ), ((double) (0.0) ));
                                                        }
                                                        
                                                        this10._weak = __temp_weak91185;
                                                        if (__temp_weak91185) {
                                                            if (global::math.Vec2D.s_weaks == null) {
                                                                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
                                                            }
                                                            
                                                            global::haxe.root.Array<object> this13 = global::math.Vec2D.s_weaks;
                                                            this13.push(((object) (this10) ));
                                                        }
                                                        
                                                        __temp_stmt1187 = this10;
                                                    }
                                                    
                                                    // The bottom-left value for a new frame is (0,0),
                                                    // set the same way as top-left.
                                                    bottomLeftCoordinates = ((global::math.Vec2D) (__temp_stmt1187) );
                                                    global::math.Vec2D bottomRightCoordinates = null;
                                                    bool __temp_weak101188 = false;
                                                    global::math.Vec2D __temp_stmt1190 = null;
                                                    {
                                                        global::math.Vec2D this14 = null;
                                                        if (global::math.Vec2D.s_pool == null) {
                                                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                                                        }
                                                        
                                                        global::haxe.root.Array<object> this15 = global::math.Vec2D.s_pool;
                                                        if (this15.length > ((int) (0) )) {
                                                            this14 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                                                            this14._x = ((double) (0.0) );
                                                            this14._y = ((double) (0.0) );
                                                        }
                                                        else {
                                                            this14 = new global::math.Vec2D(((double) (0.0) ), ((double) (0.0) ));
                                                        }
                                                        
                                                        this14._weak = __temp_weak101188;
                                                        if (__temp_weak101188) {
                                                            if (global::math.Vec2D.s_weaks == null) {
                                                                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
                                                            }
                                                            
                                                            global::haxe.root.Array<object> this17 = global::math.Vec2D.s_weaks;
                                                            this17.push(((object) (this14) ));
                                                        }
                                                        
                                                        __temp_stmt1190 = this14;
                                                    }
                                                    
                                                    // The bottom-right value for a new frame is also
                                                    // (0,0).
                                                    bottomRightCoordinates = ((global::math.Vec2D) (__temp_stmt1190) );
                                                    global::math.Vec2D scale = null;
                                                    bool scaleWeak = false;
                                                    global::math.Vec2D scaleStmt = null;
                                                    {
                                                        global::math.Vec2D scaleVec = null;
                                                        if (global::math.Vec2D.s_pool == null) {
                                                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                                                        }
                                                        
                                                        global::haxe.root.Array<object> scalePool = global::math.Vec2D.s_pool;
                                                        if (scalePool.length > ((int) (0) )) {
                                                            scaleVec = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                                                            scaleVec._x = ((double) (1.0) );
                                                            scaleVec._y = ((double) (1.0) );
                                                        }
                                                        else {
                                                            scaleVec = new global::math.Vec2D(((double) (1.0) ), ((double) (1.0) ));
                                                        }
                                                        
                                                        scaleVec._weak = scaleWeak;
                                                        if (scaleWeak) {
                                                            if (global::math.Vec2D.s_weaks == null) {
                                                                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
                                                            }
                                                            
                                                            global::haxe.root.Array<object> scaleWeaks = global::math.Vec2D.s_weaks;
                                                            scaleWeaks.push(((object) (scaleVec) ));
                                                        }
                                                        
                                                        scaleStmt = scaleVec;
                                                    }
                                                    
                                                    // A new frame starts with a scale of (1,1).
                                                    scale = ((global::math.Vec2D) (scaleStmt) );
                                                    global::math.IVec2D originAdjust = null;
                                                    bool __temp_weak111191 = false;
                                                    global::math.IVec2D __temp_stmt1192 = null;
                                                    {
                                                        global::math.IVec2D this18 = null;
                                                        if (global::math.IVec2D.s_pool == null) {
                                                            global::math.IVec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                                                        }
                                                        
                                                        global::haxe.root.Array<object> this19 = global::math.IVec2D.s_pool;
                                                        // Unlike the Vec2D blocks, a pooled IVec2D is not
                                                        // reset inside this branch; both branches reach the
                                                        // assignment of 1 and 1 that follows.
                                                        if (this19.length > ((int) (0) )) {
                                                            this18 = ((global::math.IVec2D) (global::math.IVec2D.s_pool.pop().value) );
                                                        }
                                                        else {
                                                            this18 = new global::math.IVec2D(((int) (0) ), ((int) (0) ));
                                                        }
                                                        
                                                        this18._x = ((int) (1) );
                                                        this18._y = ((int) (1) );
                                                        this18._weak = __temp_weak111191;
                                                        if (__temp_weak111191) {
                                                            if (global::math.IVec2D.s_weaks == null) {
                                                                global::math.IVec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
                                                            }
                                                            
                                                            global::haxe.root.Array<object> this21 = global::math.IVec2D.s_weaks;
                                                            this21.push(((object) (this18) ));
                                                        }
                                                        
                                                        __temp_stmt1192 = this18;
                                                    }
                                                    
                                                    // A new frame starts with an integer origin
                                                    // adjustment of (1,1).
                                                    originAdjust = ((global::math.IVec2D) (__temp_stmt1192) );
                                                    // The path is stored as given, and the new frame is
                                                    // written into the direction's frame slot and kept
                                                    // in frameData.
                                                    animationDatum.frames[framesInDirection1] = ((object) (frameData = new global::model.component.anim.AnimationFrameData(global::haxe.lang.Runtime.toString(sourcesToMerge[frameNum]), topLeftCoordinates, topRightCoordinates, bottomLeftCoordinates, bottomRightCoordinates, scale, originAdjust)) );
                                                }
                                                else {
                                                    ((global::model.component.anim.AnimationFrameData) (animationDatum.frames[framesInDirection1]) ).path = ((string) (global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(sourcesToMerge[frameNum]), ((string) ("\\") ), ((string) ("/") ))) );
                                                }
                                                
                                                // Advances the shared counter whether the frame was
                                                // new or existing, so each path is used once.
                                                ++frameNum;
                                            }
                                            
                                        }
                                        
                                        // Each direction that was walked is recorded once per
                                        // variant, even when framesInDirection is zero; this list
                                        // is what the pruning step checks against.
                                        result.push(((object) (animationDatum) ));
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                // A skipped variant number leaves an empty slot; it is dropped so no null variant
                // stays in the list.
                while (variants.@remove(null)) {
                }
                
            }
            
            // Holds only directions of variants that had source files, so directions of other
            // variants are absent and get pruned when the caller runs the pruning step over them.
            return result;
        }
        
        
        /// <summary>
        /// Sets to null every direction slot not found in references, then removes variants left
        /// with no directions and animations left with no variants. With onlyAnimation set, only
        /// that animation is pruned; with it null, every animation absent from the import loses all
        /// its directions and is removed.
        /// </summary>
        public virtual void removeUnreferencedAnimations(global::haxe.root.Array<object> references, string onlyAnimation) {
            global::haxe.root.Array<object> animNames = null;
            global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
            // Keys are copied into an array first, so removing animations from the map below does
            // not alter the key iteration.
            object _g_keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g_keys, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                result.push(((object) (key) ));
            }
            
            animNames = result;
            {
                int _g = 0;
                while (_g < animNames.length) {
                    string animName = global::haxe.lang.Runtime.toString(animNames[_g]);
                    ++ _g;
                    // A null onlyAnimation selects every animation; otherwise only the one with
                    // that exact name.
                    if (string.Equals(onlyAnimation, ((string) (null) )) || string.Equals(animName, onlyAnimation)) {
                        // Loops over a copy because emptied variants are removed from the live
                        // list inside the loop, which would otherwise shift later elements past
                        // the index.
                        global::haxe.root.Array<object> variants = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(animName).value) )) ))) ).copy();
                        {
                            int _g1 = 0;
                            while (_g1 < variants.length) {
                                global::model.component.anim.AnimationData animationData = ((global::model.component.anim.AnimationData) (variants[_g1]) );
                                ++ _g1;
                                global::haxe.root.Array<int> directionsToProcess = null;
                                // The filled slots are listed before any is cleared, so clearing
                                // one does not change which slots are examined.
                                global::haxe.root.Array<int> result1 = new global::haxe.root.Array<int>(new int[]{});
                                {
                                    int _g2 = 0;
                                    int _g3 = animationData.directions.length;
                                    while (_g2 < _g3) {
                                        int i = _g2++;
                                        if (((global::model.component.anim.OrientedAnimationData) (animationData.directions[i]) ) != null) {
                                            result1.push(((int) (i) ));
                                        }
                                        
                                    }
                                    
                                }
                                
                                directionsToProcess = result1;
                                {
                                    int _g4 = 0;
                                    while (_g4 < directionsToProcess.length) {
                                        int direction = directionsToProcess[_g4];
                                        ++ _g4;
                                        bool hasReference = false;
                                        global::model.component.anim.OrientedAnimationData animDatum = ((global::model.component.anim.OrientedAnimationData) (animationData.directions[direction]) );
                                        bool result2 = false;
                                        {
                                            int _g5 = 0;
                                            int _g6 = references.length;
                                            while (_g5 < _g6) {
                                                int i1 = _g5++;
                                                // Matching is by object identity, not by content, so
                                                // only the very direction objects returned by the
                                                // merge count as referenced.
                                                if (((object) (references[i1]) ) == ((object) (animDatum) )) {
                                                    result2 = true;
                                                    break;
                                                }
                                                
                                            }
                                            
                                        }
                                        
                                        hasReference = result2;
                                        if (!(hasReference)) {
                                            // Clearing the slot removes that direction from the
                                            // variant; it keeps its frames only through other
                                            // references held elsewhere.
                                            animationData.directions[direction] = null;
                                        }
                                        
                                    }
                                    
                                }
                                
                                // Counts what survived; a variant whose slots are all null no
                                // longer has anything to play.
                                int usedDirections = 0;
                                {
                                    global::haxe.root.Array<object> this1 = animationData.directions;
                                    usedDirections = ((int) (0) );
                                    {
                                        int _g7 = 0;
                                        int _g8 = this1.length;
                                        while (_g7 < _g8) {
                                            int i2 = _g7++;
                                            if (((global::model.component.anim.OrientedAnimationData) (this1[i2]) ) != null) {
                                                ++usedDirections;
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                
                                // The emptied variant is removed from the live list in the map,
                                // not from the copy being iterated.
                                if (usedDirections == 0) {
                                    ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(animName).value) )) ))) ).@remove(animationData);
                                }
                                
                            }
                            
                        }
                        
                        // An animation with no variants left is removed from the map, so later
                        // code does not see an empty list; validate would reject one.
                        if (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(animName).value) )) ))) ).length == 0) {
                            this.animations.@remove(animName);
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Makes a variant for a list of paths, choosing the smallest direction count from 2 to 5
        /// that divides the path count evenly, or 1 when none does. For example, 12 paths give 2
        /// directions, 9 give 3, 25 give 5 and 7 give 1.
        /// </summary>
        public virtual global::model.component.anim.AnimationData createAnimationFromSource(global::haxe.root.Array<object> sourceFrames) {
            int numDirections = ((int) (2) );
            // The loop body is empty and all the work is in the condition: it stops at the first
            // count with no remainder or after passing 5. An empty list stops at 2 because 0 mod 2
            // is 0.
            for (; numDirections <= 5 && ((((int) (( sourceFrames.length % numDirections )) )) != ((int) (0) )); ++numDirections) {
                
            }
            
            // Passing 5 means no count from 2 to 5 divided the paths, so everything goes into a
            // single direction.
            if (numDirections > ((int) (5) )) {
                numDirections = ((int) (1) );
            }
            
            // The new variant starts with an empty string and an empty map, and no fourth argument
            // is passed; its directions array is indexed by raw direction number below.
            global::model.component.anim.AnimationData animationData = new global::model.component.anim.AnimationData(((double) (12.0) ), ((string) (string.Empty) ), new global::haxe.ds.StringMap<object>(), default(global::haxe.root.Array<object>));
            {
                int _g1 = 0;
                // Which raw slots a given count fills is decided by AnimationData, the same
                // mapping mergeInSourceFrames uses to spread the frames.
                global::haxe.root.Array<int> _g = global::model.component.anim.AnimationData.getDirectionsFromNumDirections(numDirections);
                while (_g1 < _g.length) {
                    int rawDir = _g[_g1];
                    ++ _g1;
                    // Each direction starts with an empty frame list, which mergeInSourceFrames
                    // fills. Parent and direction are set here so the direction is linked before
                    // any id is assigned.
                    global::model.component.anim.OrientedAnimationData animationDatum = new global::model.component.anim.OrientedAnimationData(new global::haxe.root.Array<object>(new object[]{}));
                    animationDatum.parent = animationData;
                    animationDatum.direction = ((int) (rawDir) );
                    animationData.directions[rawDir] = ((object) (animationDatum) );
                }
                
            }
            
            return animationData;
        }
        
        
        /// <summary>
        /// Adds every frame of every variant to the atlas whose materialLocation equals the
        /// variant's material, making a new atlas only when addNew is true. It returns true when at
        /// least one variant was matched or given an atlas, and false when every variant was
        /// skipped or there were none.
        /// </summary>
        public virtual bool buildAtlasContents(global::haxe.root.Array<object> io_atlases, bool addNew) {
            bool result = false;
            object values = new global::haxe.ds._StringMap.StringMapValueIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(values, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                global::haxe.root.Array<object> variants = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(values, "next", 1224901875, ((global::haxe.root.Array) (null) )))) )) );
                int _g = 0;
                while (_g < variants.length) {
                    global::model.component.anim.AnimationData variant = ((global::model.component.anim.AnimationData) (variants[_g]) );
                    ++ _g;
                    {
                        global::model.component.anim.AtlasContents atlas = null;
                        global::model.component.anim.AtlasContents result1 = null;
                        global::model.component.anim.AtlasContents myAtlas = null;
                        int _g1 = 0;
                        // A linear search keeps the first atlas whose material string matches, so
                        // duplicate materials in io_atlases all route to the earlier one.
                        int _g2 = io_atlases.length;
                        while (_g1 < _g2) {
                            int i = _g1++;
                            if (string.Equals(((global::model.component.anim.AtlasContents) (io_atlases[i]) ).materialLocation, variant.material)) {
                                myAtlas = ((global::model.component.anim.AtlasContents) (io_atlases[i]) );
                                break;
                            }
                            
                        }
                        
                        result1 = myAtlas;
                        atlas = result1;
                        // Without a matching atlas and with addNew false, the variant is skipped
                        // entirely and its frames go nowhere.
                        if (atlas == null) {
                            if (!(addNew)) {
                                continue;
                            }
                            
                            // The new atlas is appended to the caller's list, so later variants
                            // with the same material find and share it.
                            io_atlases.push(((object) (atlas = new global::model.component.anim.AtlasContents(variant.material))) );
                        }
                        
                        // Set once any variant reaches an atlas, whether found or created.
                        result = true;
                        {
                            global::haxe.root.Array<object> _g3 = variant.directions;
                            int _g4 = 0;
                            while (_g4 < _g3.length) {
                                global::model.component.anim.OrientedAnimationData animationDatum = ((global::model.component.anim.OrientedAnimationData) (_g3[_g4]) );
                                ++ _g4;
                                if (animationDatum != null) {
                                    {
                                        global::haxe.root.Array<object> _g5 = animationDatum.frames;
                                        int _g6 = 0;
                                        while (_g6 < _g5.length) {
                                            global::model.component.anim.AnimationFrameData frameData = ((global::model.component.anim.AnimationFrameData) (_g5[_g6]) );
                                            ++ _g6;
                                            // Looks the frame's path up among the atlas's
                                            // locations; frameLocations and spriteFrames are
                                            // parallel arrays, so a location index is also the
                                            // index of its list of frames.
                                            int currentFrameId = ((int) (((int) (atlas.frameLocations.indexOf(frameData.path, ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ))) )) );
                                            // A new path is appended to both parallel arrays at
                                            // once so their indexes stay equal. For example, two
                                            // frames sharing "a.png" give one location and one
                                            // spriteFrames entry holding both frames.
                                            if (currentFrameId < 0) {
                                                atlas.frameLocations.push(((object) (frameData.path) ));
                                                atlas.spriteFrames.push(((object) (new global::haxe.root.Array<object>(new object[]{frameData})) ));
                                            }
                                            else {
                                                ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (atlas.spriteFrames[currentFrameId]) ))) ).push(((object) (frameData) ));
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            return result;
        }
        
        
        /// <summary>
        /// Writes the component as template text: import lines, a concrete block named by id,
        /// pixelsPerMeter, visualOffset, then each animation's variants with their per-direction
        /// frame lists and triggers. Animations and directions appear in map and slot order.
        /// </summary>
        public virtual string toTemplateData(string id) {
            global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
            // The import header is fixed and the same for every component.
            strBuilder.Append("import model.component.trigger.TriggerType\n");
            strBuilder.Append("import model.component.anim.AnimationData\n");
            strBuilder.Append("import model.component.anim.OrientedAnimationData\n");
            strBuilder.Append("import model.component.anim.AnimationFrameData\n");
            strBuilder.Append("import model.component.anim.AnimationTriggerData\n\n");
            // The id is placed after the word concrete, and the inherited anim.AnimationData line
            // follows it.
            strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("concrete ", id), "\n")));
            strBuilder.Append("  +anim.AnimationData\n");
            strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    pixelsPerMeter: ", global::haxe.lang.Runtime.toString(((object) (this.pixelsPerMeter) ))), "\n")));
            // visualOffset is written as a Vec3D call with its three parts joined by commas, for
            // example "Vec3D(0, 1.5, 0)" when those are its values.
            strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    visualOffset: Vec3D(", global::haxe.lang.Runtime.toString(((object) (this.visualOffset.x) ))), ", "), global::haxe.lang.Runtime.toString(((object) (this.visualOffset.y) ))), ", "), global::haxe.lang.Runtime.toString(((object) (this.visualOffset.z) ))), ")\n")));
            strBuilder.Append("    animations : {\n");
            // Each animation becomes a quoted key followed by a bracketed list of AnimationData
            // calls, one per variant.
            object keys1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (this.animations) ));
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys1, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys1, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("      \"", name), "\" : [\n")));
                int _g = 0;
                global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (this.animations.@get(name).value) )) ))) );
                while (_g < _g1.length) {
                    global::model.component.anim.AnimationData variant = ((global::model.component.anim.AnimationData) (_g1[_g]) );
                    ++ _g;
                    // Each variant call opens with its frames-per-second value and quoted
                    // material. The open brace starts a map of direction names, which is closed
                    // before the triggers are written.
                    strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("        AnimationData(", global::haxe.lang.Runtime.toString(((object) (variant.framesPerSecond) ))), ", \""), variant.material), "\", {\n")));
                    {
                        int _g2 = 0;
                        int _g3 = variant.directions.length;
                        while (_g2 < _g3) {
                            int dir = _g2++;
                            global::model.component.anim.OrientedAnimationData animationDatum = ((global::model.component.anim.OrientedAnimationData) (variant.directions[dir]) );
                            if (animationDatum != null) {
                                string directionName = default(string);
                                {
                                    // Raw slot numbers 0 to 5 are written as None, South,
                                    // Southeast, East, Northeast and North.
                                    int index = ((int) (dir) );
                                    switch (index) {
                                        case 0:
                                        {
                                            directionName = "None";
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            directionName = "South";
                                            break;
                                        }
                                        
                                        
                                        case 2:
                                        {
                                            directionName = "Southeast";
                                            break;
                                        }
                                        
                                        
                                        case 3:
                                        {
                                            directionName = "East";
                                            break;
                                        }
                                        
                                        
                                        case 4:
                                        {
                                            directionName = "Northeast";
                                            break;
                                        }
                                        
                                        
                                        case 5:
                                        {
                                            directionName = "North";
                                            break;
                                        }
                                        
                                        
                                        // A slot above 5 gets no direction name, so its quoted key
                                        // is built from a null string.
                                        default:
                                        {
                                            directionName = default(string);
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                
                                // Each filled direction becomes a named OrientedAnimationData call
                                // holding its frames in slot order.
                                strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("          \"", directionName), "\" : OrientedAnimationData([\n")));
                                {
                                    global::haxe.root.Array<object> _g4 = animationDatum.frames;
                                    int _g5 = 0;
                                    while (_g5 < _g4.length) {
                                        global::model.component.anim.AnimationFrameData frame = ((global::model.component.anim.AnimationFrameData) (_g4[_g5]) );
                                        ++ _g5;
                                        // Each frame writes its own text through
                                        // AnimationFrameData.toTemplateData, one frame per line
                                        // with a trailing comma.
                                        strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("            ", frame.toTemplateData()), ",\n")));
                                    }
                                    
                                }
                                
                                strBuilder.Append("          ]),\n");
                            }
                            
                        }
                        
                    }
                    
                    // Closes the direction map; the triggers argument and the closing parenthesis
                    // of AnimationData follow.
                    strBuilder.Append("        },\n");
                    // A null trigger array is written as null followed by the closing parenthesis.
                    // Otherwise one bracketed line is written per frame of triggers.
                    if (variant.triggers != null) {
                        strBuilder.Append("        [\n");
                        {
                            global::haxe.root.Array<object> _g6 = variant.triggers;
                            int _g7 = 0;
                            while (_g7 < _g6.length) {
                                global::haxe.root.Array<object> frame1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g6[_g7]) ))) );
                                ++ _g7;
                                // A null entry stays null in the output, so the positions of the
                                // trigger lines match the frames they belong to.
                                if (frame1 == null) {
                                    strBuilder.Append("          null,\n");
                                }
                                else {
                                    global::haxe.root.Array<object> source = frame1;
                                    global::model.component.anim.AnimationDataComponent_toTemplateData_749__Fun triggerToString;
                                    // The trigger formatter is made once and kept in a static
                                    // field, so later calls reuse the same function object.
                                    if (global::model.component.anim.AnimationDataComponent_toTemplateData_749__Fun.__hx_current != null) {
                                        triggerToString = global::model.component.anim.AnimationDataComponent_toTemplateData_749__Fun.__hx_current;
                                    }
                                    else {
                                        triggerToString = new global::model.component.anim.AnimationDataComponent_toTemplateData_749__Fun();
                                        global::model.component.anim.AnimationDataComponent_toTemplateData_749__Fun.__hx_current = triggerToString;
                                    }
                                    
                                    // Each trigger in the frame's list is turned into text and the
                                    // results are joined with commas inside brackets.
                                    strBuilder.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("          [", source.map<object>(triggerToString).join(",")), "],\n")));
                                }
                                
                            }
                            
                        }
                        
                        // Closes the trigger list and the AnimationData call in a single line.
                        strBuilder.Append("        ]),\n");
                    }
                    else {
                        strBuilder.Append("        null),\n");
                    }
                    
                }
                
                strBuilder.Append("      ],\n");
            }
            
            // Closes the animations block; the blank line that follows ends the template.
            strBuilder.Append("    }\n");
            strBuilder.Append("\n");
            return strBuilder.ToString();
        }
        
        
        /// <summary>
        /// The double-valued setter. Only the pixelsPerMeter hash is handled here; any other hash
        /// goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1216389049:
                {
                    this.pixelsPerMeter = ((double) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The object-valued setter selects a field by name hash and stores the value with a cast;
        /// unknown hashes are passed to the base. Assigning animations this way does not rebuild
        /// animationsById.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1611071009:
                {
                    // The stored value is cast to the typed IntMap view, so a map of another kind
                    // is not accepted here.
                    this.animationsById = ((global::haxe.ds.IntMap<object>) (global::haxe.ds.IntMap<object>.__hx_cast<object>(((global::haxe.ds.IntMap) (value) ))) );
                    return value;
                }
                
                case 52180207:
                {
                    this.animations = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 1061076595:
                {
                    this.visualOffset = ((global::math.Vec3D) (value) );
                    return value;
                }
                
                case 1216389049:
                {
                    // pixelsPerMeter can also be set through the object path; the value is turned
                    // into a double first.
                    this.pixelsPerMeter = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Method hashes return a new closure bound to this instance on each call, and field hashes
        /// return the current field value. Anything else is handed to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 568888735:
                {
                    // Each closure keeps the method name and hash, so calling it later goes
                    // through __hx_invokeField.
                    return new global::haxe.lang.Closure(this, "toTemplateData", 568888735);
                }
                
                case 37708151:
                {
                    return new global::haxe.lang.Closure(this, "buildAtlasContents", 37708151);
                }
                
                case 1447949421:
                {
                    return new global::haxe.lang.Closure(this, "createAnimationFromSource", 1447949421);
                }
                
                case 550834373:
                {
                    return new global::haxe.lang.Closure(this, "removeUnreferencedAnimations", 550834373);
                }
                
                case 184180542:
                {
                    return new global::haxe.lang.Closure(this, "mergeInSourceFrames", 184180542);
                }
                
                case 517897516:
                {
                    return new global::haxe.lang.Closure(this, "getInfoForFilename", 517897516);
                }
                
                case 621763835:
                {
                    return new global::haxe.lang.Closure(this, "groupSourceFilesByAnimationName", 621763835);
                }
                
                case 2143926920:
                {
                    return new global::haxe.lang.Closure(this, "populateFromSourceFiles", 2143926920);
                }
                
                case 1265942509:
                {
                    return new global::haxe.lang.Closure(this, "getModifiedMaterials", 1265942509);
                }
                
                case 23229837:
                {
                    return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
                }
                
                case 82038934:
                {
                    return new global::haxe.lang.Closure(this, "validate", 82038934);
                }
                
                case 374419039:
                {
                    return new global::haxe.lang.Closure(this, "initializeAnimations", 374419039);
                }
                
                case 1835612744:
                {
                    return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
                }
                
                // The current value is returned with no copy, so changes made through the result
                // affect this component.
                case 1611071009:
                {
                    return this.animationsById;
                }
                
                case 52180207:
                {
                    return this.animations;
                }
                
                case 1061076595:
                {
                    return this.visualOffset;
                }
                
                case 1216389049:
                {
                    return this.pixelsPerMeter;
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The double-valued getter; only pixelsPerMeter is answered here, and other hashes go to
        /// the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1216389049:
                {
                    return this.pixelsPerMeter;
                }
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls a method by hash, unpacking the dynamic argument array into typed parameters in
        /// declaration order. Methods that return nothing break out of the switch and give a null
        /// result.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1835612744:
                {
                    // onAwaken is not called directly here but goes through the runtime's slow
                    // by-name call.
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                case 568888735:
                {
                    return this.toTemplateData(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                case 37708151:
                {
                    return this.buildAtlasContents(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
                }
                
                case 1447949421:
                {
                    return this.createAnimationFromSource(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                }
                
                case 550834373:
                {
                    this.removeUnreferencedAnimations(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    // populateFromSourceFiles, removeUnreferencedAnimations, getModifiedMaterials
                    // and initializeAnimations return nothing, so their cases fall through to the
                    // null result at the end.
                    break;
                }
                
                case 184180542:
                {
                    return this.mergeInSourceFrames(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                }
                
                case 517897516:
                {
                    return this.getInfoForFilename(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                case 621763835:
                {
                    return this.groupSourceFilesByAnimationName(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) ))) ), global::haxe.lang.Runtime.toString(dynargs[3]));
                }
                
                case 2143926920:
                {
                    this.populateFromSourceFiles(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[3]) ))) ));
                    break;
                }
                
                case 1265942509:
                {
                    // The first argument is cast to int before becoming a SpriteMaterialModifier,
                    // so it must arrive as a boxed int.
                    this.getModifiedMaterials(((global::model.component.anim.SpriteMaterialModifier) (((int) (dynargs[0]) )) ), ((global::utils.StringSet) (dynargs[1]) ));
                    break;
                }
                
                case 23229837:
                {
                    return this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
                }
                
                case 82038934:
                {
                    return this.validate();
                }
                
                case 374419039:
                {
                    this.initializeAnimations();
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // The shared return for the void cases above.
            return default(object);
        }
        
        
        /// <summary>
        /// Lists the four instance fields by name before adding the base class's own field names.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("animationsById");
            baseArr.push("animations");
            baseArr.push("visualOffset");
            baseArr.push("pixelsPerMeter");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Builds __meta__ once when the type is first used. It is a nested dynamic object whose
        /// inner object has one entry for each of the four fields.
        /// </summary>
        static AnimationDataComponent() {
            object __temp_tmp2458 = null;
            object __temp_tmp2459 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{((int) (1) )}, new int[]{}, new double[]{});
            object __temp_tmp2460 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{((int) (1) )}, new int[]{}, new double[]{});
            object __temp_tmp2461 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{((int) (1) )}, new int[]{}, new double[]{});
            object __temp_tmp2462 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{((string) ("model.component.anim") )}, new int[]{}, new double[]{});
            // The four keys are the same hashes that select animations, visualOffset,
            // pixelsPerMeter and animationsById in __hx_setField, and each carries its own small
            // metadata object.
            object __temp_tmp2463 = new global::haxe.lang.DynamicObject(new int[]{52180207, 1061076595, 1216389049, 1611071009}, new object[]{__temp_tmp2461, __temp_tmp2460, __temp_tmp2459, __temp_tmp2462}, new int[]{}, new double[]{});
            __temp_tmp2458 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_tmp2463}, new int[]{}, new double[]{});
            global::model.component.anim.AnimationDataComponent.__meta__ = ((object) (__temp_tmp2458) );
        }
        
    }
}
