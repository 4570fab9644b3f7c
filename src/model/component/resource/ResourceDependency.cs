/*
 * Keeps a list of resource names on a model component and merges them into a StringSet that the
 * caller passes in. getResourceDependencies walks the list in order and writes straight into the
 * set's m_map and m_count, adding each name that is not already a key and counting only the new
 * ones. It then returns Nothing.Success. The other members let the list be written, read and
 * listed by name hash, and let getResourceDependencies be fetched as a bound closure or called
 * with a dynamic argument array.
 */
namespace model.component.resource {
    public class ResourceDependency : global::model.component.ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency {
        /// <summary>
        /// Resource names, read back as strings. Neither constructor sets it, so it is null until a
        /// value arrives through __hx_setField under its hash.
        /// </summary>
        public global::haxe.root.Array<object> dependencies;
        
        /// <summary>
        /// Skips all initialization, including the ModelComponent initializer. __hx_createEmpty
        /// builds instances this way.
        /// </summary>
        public ResourceDependency(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Hands EMPTY to the base constructor and then does the real setup through the static
        /// __hx_ctor chain, so the ModelComponent initializer runs from there.
        /// </summary>
        public ResourceDependency() : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 32 "model/component/resource/ResourceDependency.hx"
                global::model.component.resource.ResourceDependency.__hx_ctor_model_component_resource_ResourceDependency(this);
            }
            #line default
        }
        
        /// <summary>
        /// Runs only the ModelComponent initializer; this class adds no default values of its own,
        /// so dependencies stays null.
        /// </summary>
        public static new void __hx_ctor_model_component_resource_ResourceDependency(global::model.component.resource.ResourceDependency self) {
            unchecked {
                #line 34 "model/component/resource/ResourceDependency.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (self) ));
            }
            #line default
        }
        
        
        public new static int ___deflatable_version() {
            unchecked {
                #line 40 "model/component/resource/ResourceDependency.hx"
                return 0;
            }
            #line default
        }
        
        
        public new static object __hx_createEmpty() {
            unchecked {
                #line 14 "model/component/resource/ResourceDependency.hx"
                return new global::model.component.resource.ResourceDependency(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Ignores arr and returns a fully initialized instance whose dependencies list is still
        /// null.
        /// </summary>
        public new static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 14 "model/component/resource/ResourceDependency.hx"
                return new global::model.component.resource.ResourceDependency();
            }
            #line default
        }
        
        
        /// <summary>
        /// The dependencies hash casts the incoming value to an object array and stores that array;
        /// any other hash is passed to the base class unchanged.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 14 "model/component/resource/ResourceDependency.hx"
                switch (hash) {
                    case 742970345:
                    {
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        this.dependencies = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        return value;
                    }
                    
                    default:
                    {
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                #line 14 "model/component/resource/ResourceDependency.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// The method hash returns a Closure bound to this, so it can be invoked later by name. The
        /// dependencies hash returns the stored array itself, not a copy, so changes made through
        /// it change this component.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 14 "model/component/resource/ResourceDependency.hx"
                switch (hash) {
                    case 23229837:
                    {
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getResourceDependencies", 23229837)) );
                    }
                    
                    case 742970345:
                    {
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        return ((object) (this.dependencies) );
                    }
                    
                    default:
                    {
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                #line 14 "model/component/resource/ResourceDependency.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Unpacks dynargs[0] as a StringSet and forwards to getResourceDependencies; other hashes
        /// go to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 14 "model/component/resource/ResourceDependency.hx"
                switch (hash) {
                    case 23229837:
                    {
                        #line 44 "model/component/resource/ResourceDependency.hx"
                        return this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
                    }
                    
                    default:
                    {
                        #line 14 "model/component/resource/ResourceDependency.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                #line 14 "model/component/resource/ResourceDependency.hx"
            }
            #line default
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 14 "model/component/resource/ResourceDependency.hx"
                // The local field name goes in before the base class appends its own, so subclass
                // fields come first in the list.
                baseArr.push("dependencies");
                #line 14 "model/component/resource/ResourceDependency.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        #line 13 "model/component/resource/ResourceDependency.hx"
        /// <summary>
        /// Metadata keyed by hashes. Its inner key is the same hash that __hx_setField and
        /// __hx_getField use for dependencies.
        /// </summary>
        public static new object __meta__ = new global::haxe.lang.DynamicObject(new int[] {9342585}, new object[] {new global::haxe.lang.DynamicObject(new int[] {742970345}, new object[] {new global::haxe.lang.DynamicObject(new int[] {742910010}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
        
        /// <summary>
        /// Adds every name in dependencies to deps. It returns Nothing.Success after the loop.
        /// Example: deps already holds "a" and dependencies is ["a", "b", "b"]; "a" is skipped, the
        /// first "b" is added with m_count rising by 1, and the second "b" is skipped.
        /// </summary>
        public virtual global::model.Result getResourceDependencies(global::utils.StringSet deps) {
            unchecked {
                #line 46 "model/component/resource/ResourceDependency.hx"
                {
                    int index = 0;
                    #line 46 "model/component/resource/ResourceDependency.hx"
                    global::haxe.root.Array<object> list = this.dependencies;
                    #line 46 "model/component/resource/ResourceDependency.hx"
                    while ((index < list.length)) {
                        #line 46 "model/component/resource/ResourceDependency.hx"
                        // Each element goes through Runtime.toString, so a non-string entry is
                        // stored by its string form.
                        string resource = global::haxe.lang.Runtime.toString(list[index]);
                        #line 46 "model/component/resource/ResourceDependency.hx"
                         ++ index;
                        #line 47 "model/component/resource/ResourceDependency.hx"
                        // Testing exists before set keeps m_count equal to the number of keys
                        // added, because a repeated name never reaches the increment.
                        if (deps.m_map.exists(((string) (resource) ))) {
                            #line 97 "lib/utils/Utils.hx"
                            continue;
                        }
                        else {
                            #line 47 "model/component/resource/ResourceDependency.hx"
                            deps.m_count++;
                            #line 48 "model/component/resource/ResourceDependency.hx"
                            // The stored value is always 0; only the presence of the key counts.
                            deps.m_map.set(((string) (resource) ), ((int) (0) ));
                        }
                        
                    }
                    
                }
                #line 54 "model/component/resource/ResourceDependency.hx"
                return ((global::model.Result) (global::model.Nothing.Success) );
            }
            #line default
        }
        
    }
}
