/*
 * Stack-size component holding a default, a maximum and a current size. onInit copies the default
 * into the current size. validate checks the configured default and maximum and returns either an
 * error message or null. The accessor overrides map field hashes to the three sizes and expose
 * validate and onInit as callable values, deferring every other hash to ModelComponent. A static
 * __meta__ object carries entries for the default and maximum sizes only.
 */
namespace model.component.stackable {
    using System;
    public class StackableComponent : global::model.component.ModelComponent {
        public static object __meta__;
        public int defaultStackSize;
        public int maxStackSize;
        public int currentStackSize;
        /// <summary>
        /// Leaves every size at 0 and does not call the ModelComponent initializer.
        /// __hx_createEmpty uses it so that fields can be filled in afterwards.
        /// </summary>
        public StackableComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public StackableComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                global::model.component.stackable.StackableComponent.__hx_ctor_model_component_stackable_StackableComponent(this);
            }
        }

        /// <summary>
        /// Runs once before first use of the class. The two inner objects are built first because
        /// the middle object stores them under the same hashes the accessors use for
        /// defaultStackSize and maxStackSize. That middle object then becomes the single entry of
        /// __meta__; currentStackSize gets no entry.
        /// </summary>
        static StackableComponent() {
            unchecked {
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                object __temp___temp_obj657 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                object __temp___temp_obj658 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                object __temp___temp_obj656 = new global::haxe.lang.DynamicObject(new int[]{441048872, 1859442917}, new object[]{__temp___temp_obj657, __temp___temp_obj658}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                global::model.component.stackable.StackableComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___temp_obj656}, new int[]{}, new double[]{});
            }
        }

        /// <summary>
        /// Only runs the ModelComponent initializer; all three sizes stay 0 until they are set or
        /// onInit runs.
        /// </summary>
        public static void __hx_ctor_model_component_stackable_StackableComponent(global::model.component.stackable.StackableComponent __temp_me651) {
            unchecked {
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me651);
            }
        }

        public static int ___deflatable_version() {
            unchecked {
                #line 19 "src/model/component/stackable/StackableComponent.hx"
                return 0;
            }
        }

        /// <summary>
        /// Returns an instance with no initialization at all, every size at 0.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                return new global::model.component.stackable.StackableComponent(haxe.lang.EmptyObject.EMPTY);
            }
        }

        /// <summary>
        /// Ignores the argument array, since the parameterless constructor takes nothing.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                return new global::model.component.stackable.StackableComponent();
            }
        }

        /// <summary>
        /// Overwrites the current size with the configured default, so a default of 4 gives a
        /// current size of 4 whatever it held before, and reports success. defaultStackSize
        /// therefore has to be set before this runs, or the current size becomes 0.
        /// </summary>
        public override global::model.Result onInit() {
            unchecked {
                #line 28 "src/model/component/stackable/StackableComponent.hx"
                this.currentStackSize = this.defaultStackSize;
                #line 29 "src/model/component/stackable/StackableComponent.hx"
                return global::model.Nothing.Success;
            }
        }

        /// <summary>
        /// Returns null when both checks pass, otherwise the message for the first failed check.
        /// For example, a max of 0 gives "MaxStackSize 0 must be greater than 0.", and a max of 10
        /// with a default of 12 gives "DefaultStackSize 12 cannot exceed MaxStackSize 10". A
        /// default equal to the max passes.
        /// </summary>
        public virtual string validate() {
            unchecked {
                #line 43 "src/model/component/stackable/StackableComponent.hx"
                // Checked first, so a max of 0 or below is reported even when the default also
                // exceeds it.
                if ((this.maxStackSize <= 0)) {
                    #line 44 "src/model/component/stackable/StackableComponent.hx"
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MaxStackSize ", global::haxe.lang.Runtime.toString(this.maxStackSize)), " must be greater than 0.");
                }
                #line 47 "src/model/component/stackable/StackableComponent.hx"
                if ((this.defaultStackSize > this.maxStackSize)) {
                    #line 48 "src/model/component/stackable/StackableComponent.hx"
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("DefaultStackSize ", global::haxe.lang.Runtime.toString(this.defaultStackSize)), " cannot exceed MaxStackSize "), global::haxe.lang.Runtime.toString(this.maxStackSize));
                }
                #line 51 "src/model/component/stackable/StackableComponent.hx"
                return default(string);
            }
        }

        /// <summary>
        /// Numeric setter for the three sizes. The int cast truncates toward zero, so 2.9 stores 2,
        /// while the original double is returned.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1250028720:
                    {
                        #line 10 "src/model/component/stackable/StackableComponent.hx"
                        this.currentStackSize = ((int) (value) );
                        return value;
                    }

                    case 1859442917:
                    {
                        #line 9 "src/model/component/stackable/StackableComponent.hx"
                        this.maxStackSize = ((int) (value) );
                        return value;
                    }

                    case 441048872:
                    {
                        #line 8 "src/model/component/stackable/StackableComponent.hx"
                        this.defaultStackSize = ((int) (value) );
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/stackable/StackableComponent.hx"
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Object setter: converts through Runtime.toInt and returns the unconverted value.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1250028720:
                    {
                        #line 10 "src/model/component/stackable/StackableComponent.hx"
                        this.currentStackSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 10 "src/model/component/stackable/StackableComponent.hx"
                        return value;
                    }

                    case 1859442917:
                    {
                        #line 9 "src/model/component/stackable/StackableComponent.hx"
                        this.maxStackSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 9 "src/model/component/stackable/StackableComponent.hx"
                        return value;
                    }

                    case 441048872:
                    {
                        #line 8 "src/model/component/stackable/StackableComponent.hx"
                        this.defaultStackSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 8 "src/model/component/stackable/StackableComponent.hx"
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/stackable/StackableComponent.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Besides the three sizes, this answers the hashes of validate and onInit with a Closure
        /// bound to this instance, so a caller can take the method as a value and invoke it later.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 82038934:
                    {
                        #line 44 "src/model/component/stackable/StackableComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "validate", 82038934)) );
                    }

                    case 1749369807:
                    {
                        #line 24 "src/model/component/stackable/StackableComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onInit", 1749369807)) );
                    }

                    case 1250028720:
                    {
                        #line 10 "src/model/component/stackable/StackableComponent.hx"
                        return this.currentStackSize;
                    }

                    case 1859442917:
                    {
                        #line 9 "src/model/component/stackable/StackableComponent.hx"
                        return this.maxStackSize;
                    }

                    case 441048872:
                    {
                        #line 8 "src/model/component/stackable/StackableComponent.hx"
                        return this.defaultStackSize;
                    }

                    default:
                    {
                        #line 1 "src/model/component/stackable/StackableComponent.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// validate is called directly with its result returned. onInit is routed through
        /// Runtime.slowCallField with the given arguments rather than called directly.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 82038934:
                    {
                        #line 44 "src/model/component/stackable/StackableComponent.hx"
                        return this.validate();
                    }

                    case 1749369807:
                    {
                        #line 24 "src/model/component/stackable/StackableComponent.hx"
                        return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                    }

                    default:
                    {
                        #line 1 "src/model/component/stackable/StackableComponent.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the sizes widened to double; the method hashes are not handled here and go to
        /// the base.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1250028720:
                    {
                        #line 10 "src/model/component/stackable/StackableComponent.hx"
                        return ((double) (this.currentStackSize) );
                    }

                    case 1859442917:
                    {
                        #line 9 "src/model/component/stackable/StackableComponent.hx"
                        return ((double) (this.maxStackSize) );
                    }

                    case 441048872:
                    {
                        #line 8 "src/model/component/stackable/StackableComponent.hx"
                        return ((double) (this.defaultStackSize) );
                    }

                    default:
                    {
                        #line 1 "src/model/component/stackable/StackableComponent.hx"
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes currentStackSize, maxStackSize and defaultStackSize in that order, then lets the
        /// base append its fields after them.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 10 "src/model/component/stackable/StackableComponent.hx"
                baseArr.push("currentStackSize");
                #line 9 "src/model/component/stackable/StackableComponent.hx"
                baseArr.push("maxStackSize");
                #line 8 "src/model/component/stackable/StackableComponent.hx"
                baseArr.push("defaultStackSize");
                #line 1 "src/model/component/stackable/StackableComponent.hx"
                base.__hx_getFields(baseArr);
            }
        }
    }
}
