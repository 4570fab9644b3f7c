/*
 * Tagged choice of where a unit stat's value is found, with nine cases that each carry their own
 * arguments in a params array. ForUnits and ExcludeUnits take a list of template IDs plus another
 * locator, so locators nest: ForUnits(ids, UnitProperty(path)) wraps a property lookup in a unit
 * filter. The other cases take a property path, an ability name with a path, a parameter name, or
 * an untyped array of values.
 */
namespace model.component.stat {
    using System;
    public class UnitStatLocator : global::haxe.lang.ParamEnum {
        public UnitStatLocator(int index, object[] @params) : base(index, @params) {
        }

        /// <summary>
        /// Names in index order. Each factory passes the index of its own name, so reordering this
        /// array without the factories would make getTag report the wrong names.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"ForUnits", "ExcludeUnits", "WorldUnitProperty", "UnitProperty", "AbilityProperty", "SpecificAbilityProperty", "WorldUnitParam", "UnitPropertyMod", "Fake"};

        /// <summary>
        /// Arguments are stored in the order given; index 0 matches the first name.
        /// </summary>
        public static global::model.component.stat.UnitStatLocator ForUnits(global::haxe.root.Array<object> templateIDs, global::model.component.stat.UnitStatLocator locator) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (0) ), new object[]{templateIDs, locator});
            }
        }

        public static global::model.component.stat.UnitStatLocator ExcludeUnits(global::haxe.root.Array<object> templateIDs, global::model.component.stat.UnitStatLocator locator) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (1) ), new object[]{templateIDs, locator});
            }
        }

        public static global::model.component.stat.UnitStatLocator WorldUnitProperty(global::model.component.property.PropertyPath path) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (2) ), new object[]{path});
            }
        }

        public static global::model.component.stat.UnitStatLocator UnitProperty(global::model.component.property.PropertyPath path) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (3) ), new object[]{path});
            }
        }

        public static global::model.component.stat.UnitStatLocator AbilityProperty(global::model.component.property.PropertyPath path) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (4) ), new object[]{path});
            }
        }

        public static global::model.component.stat.UnitStatLocator SpecificAbilityProperty(string ability, global::model.component.property.PropertyPath path) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (5) ), new object[]{ability, path});
            }
        }

        public static global::model.component.stat.UnitStatLocator WorldUnitParam(string name) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (6) ), new object[]{name});
            }
        }

        public static global::model.component.stat.UnitStatLocator UnitPropertyMod(global::model.component.property.PropertyPath path) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (7) ), new object[]{path});
            }
        }

        /// <summary>
        /// Keeps the passed array itself as its single parameter.
        /// </summary>
        public static global::model.component.stat.UnitStatLocator Fake(global::haxe.root.Array values) {
            unchecked {
                return new global::model.component.stat.UnitStatLocator(((int) (8) ), new object[]{values});
            }
        }

        public override string getTag() {
            unchecked {
                return global::model.component.stat.UnitStatLocator.__hx_constructs[this.index];
            }
        }
    }
}
