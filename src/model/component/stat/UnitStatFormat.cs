/*
 * Closed set of five display formats for a unit stat, each a shared instance whose index selects
 * its name in __hx_constructs. Default is index 0 and HideNegative is index 4.
 */
namespace model.component.stat {
    using System;
    public class UnitStatFormat : global::haxe.lang.Enum {
        public UnitStatFormat(int index) : base(index) {
        }

        /// <summary>
        /// Must list the names in the same order as the indexes below, because getTag looks a name
        /// up by index.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Default", "Multiplier", "Percentage", "Seconds", "HideNegative"};

        public static readonly global::model.component.stat.UnitStatFormat Default = new global::model.component.stat.UnitStatFormat(((int) (0) ));
        public static readonly global::model.component.stat.UnitStatFormat Multiplier = new global::model.component.stat.UnitStatFormat(((int) (1) ));
        public static readonly global::model.component.stat.UnitStatFormat Percentage = new global::model.component.stat.UnitStatFormat(((int) (2) ));
        public static readonly global::model.component.stat.UnitStatFormat Seconds = new global::model.component.stat.UnitStatFormat(((int) (3) ));
        public static readonly global::model.component.stat.UnitStatFormat HideNegative = new global::model.component.stat.UnitStatFormat(((int) (4) ));

        public override string getTag() {
            unchecked {
                return global::model.component.stat.UnitStatFormat.__hx_constructs[this.index];
            }
        }
    }
}
