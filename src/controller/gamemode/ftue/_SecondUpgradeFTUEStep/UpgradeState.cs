/*
 * Defines an enum-like type with three states: UpgradeCompleted, Upgrading and Empty. Each state
 * is a shared static instance identified by its index. getTag turns the index back into the
 * state's name.
 */
namespace controller.gamemode.ftue._SecondUpgradeFTUEStep {
    public class UpgradeState : haxe.lang.Enum {
        
        public UpgradeState(int index) : 
                base(index) {
        }
        
        /// <summary>
        /// The order must match the indices below, because getTag uses the index into this array:
        /// index 1 gives "Upgrading".
        /// </summary>
        public readonly static string[] __hx_constructs = new string[] {"UpgradeCompleted", "Upgrading", "Empty"};
        
        public readonly static controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState UpgradeCompleted = new controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState(0);
        
        public readonly static controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState Upgrading = new controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState(1);
        
        public readonly static controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState Empty = new controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState(2);
        
        /// <summary>
        /// An index outside 0–2 would fall outside __hx_constructs.
        /// </summary>
        public override string getTag() {
            return controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.__hx_constructs[this.index];
        }
    }
}
