/*
 * Closed set of three stat kinds, DeploymentSize, Icon and Normal, indexed 0 to 2. getTag returns
 * the name at the instance's index in __hx_constructs, so the array and the indexes must stay in
 * the same order.
 */
namespace model.component.stat {
    using System;
    public class UnitStatType : global::haxe.lang.Enum {
        public UnitStatType(int index) : base(index) {
        }

        public static readonly string[] __hx_constructs = new string[]{"DeploymentSize", "Icon", "Normal"};

        public static readonly global::model.component.stat.UnitStatType DeploymentSize = new global::model.component.stat.UnitStatType(((int) (0) ));
        public static readonly global::model.component.stat.UnitStatType Icon = new global::model.component.stat.UnitStatType(((int) (1) ));
        public static readonly global::model.component.stat.UnitStatType Normal = new global::model.component.stat.UnitStatType(((int) (2) ));

        public override string getTag() {
            unchecked {
                return global::model.component.stat.UnitStatType.__hx_constructs[this.index];
            }
        }
    }
}
