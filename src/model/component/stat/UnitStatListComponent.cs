/*
 * Component holding one list, displayList, of untyped entries. Besides running the ModelComponent
 * initializer it sets nothing, so displayList stays null until it is assigned. A static __meta__
 * object carries a single entry under displayList's hash. The accessors expose only this one field
 * and pass every other hash to ModelComponent.
 */
namespace model.component.stat {
    using System;
    public class UnitStatListComponent : global::model.component.ModelComponent {
        public static object __meta__;
        public global::haxe.root.Array<object> displayList;
        /// <summary>
        /// Leaves displayList null and skips the base initializer; __hx_createEmpty uses it.
        /// </summary>
        public UnitStatListComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public UnitStatListComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                global::model.component.stat.UnitStatListComponent.__hx_ctor_model_component_stat_UnitStatListComponent(this);
            }
        }

        /// <summary>
        /// The inner object with one null-valued entry is stored under the same hash the accessors
        /// use for displayList, and that object becomes the only entry of __meta__.
        /// </summary>
        static UnitStatListComponent() {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                object __temp___temp_obj665 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                object __temp___temp_obj664 = new global::haxe.lang.DynamicObject(new int[]{799390656}, new object[]{__temp___temp_obj665}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                global::model.component.stat.UnitStatListComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___temp_obj664}, new int[]{}, new double[]{});
            }
        }

        public static void __hx_ctor_model_component_stat_UnitStatListComponent(global::model.component.stat.UnitStatListComponent __temp_me653) {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me653);
            }
        }

        public static int ___deflatable_version() {
            unchecked {
                #line 11 "src/model/component/stat/UnitStatListComponent.hx"
                return 0;
            }
        }

        public static object __hx_createEmpty() {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                return new global::model.component.stat.UnitStatListComponent(haxe.lang.EmptyObject.EMPTY);
            }
        }

        /// <summary>
        /// Ignores the array argument and runs the normal constructor.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                return new global::model.component.stat.UnitStatListComponent();
            }
        }

        /// <summary>
        /// Accepts a haxe.root.Array. The value is first cast to the non-generic Array, which
        /// throws InvalidCastException for any other type, and __hx_cast then gives the
        /// Array&lt;object&gt; that is stored.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 799390656:
                    {
                        #line 8 "src/model/component/stat/UnitStatListComponent.hx"
                        this.displayList = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        #line 8 "src/model/component/stat/UnitStatListComponent.hx"
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the list object itself, so changes made through the result show up in the
        /// component.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 799390656:
                    {
                        #line 8 "src/model/component/stat/UnitStatListComponent.hx"
                        return ((object) (this.displayList) );
                    }

                    default:
                    {
                        #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Adds displayList ahead of the base class's fields. This class has no numeric accessor
        /// overrides, so numeric access goes to the base.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 8 "src/model/component/stat/UnitStatListComponent.hx"
                baseArr.push("displayList");
                #line 1 "src/model/component/stat/UnitStatListComponent.hx"
                base.__hx_getFields(baseArr);
            }
        }
    }
}
