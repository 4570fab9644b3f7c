/*
 * Enum-style type of the reasons attached to mission scoring. Each value has an index naming its
 * case and a parameter array. That array carries the entity concerned and, for ObjectiveSafe, also
 * whether the objective was unharmed.
 */
namespace model.component.mission {
    public class MissionScoreReason : global::haxe.lang.ParamEnum {
        public MissionScoreReason(int index, object[] @params) : base(index, @params) {
        }
        
        
        /// <summary>
        /// TimeBonus takes no parameters, so one shared instance with index 6 and null params is
        /// used, while the other cases build a new instance per call.
        /// </summary>
        public static readonly global::model.component.mission.MissionScoreReason TimeBonus = new global::model.component.mission.MissionScoreReason(6, null);
        
        /// <summary>
        /// Names are ordered by index: each name's position must equal the index its factory
        /// passes, since getTag looks names up by index.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"ObjectiveSafe", "UnitStillAlive", "WaveSentEarly", "EnemyKilled", "ObjectiveHarmed", "ObjectiveDestroyed", "TimeBonus"};
        
        public static global::model.component.mission.MissionScoreReason ObjectiveSafe(global::model.entity.ModelEntity objective, bool unharmed) {
            // Parameters are stored in the order objective, then unharmed (boxed), so readers take
            // them from params[0] and params[1].
            return new global::model.component.mission.MissionScoreReason(0, new object[]{((object) (objective) ), ((object) (unharmed) )});
        }
        
        
        public static global::model.component.mission.MissionScoreReason UnitStillAlive(global::model.entity.ModelEntity unit) {
            return new global::model.component.mission.MissionScoreReason(1, new object[]{((object) (unit) )});
        }
        
        
        public static global::model.component.mission.MissionScoreReason WaveSentEarly(global::model.entity.ModelEntity spawner) {
            return new global::model.component.mission.MissionScoreReason(2, new object[]{((object) (spawner) )});
        }
        
        
        public static global::model.component.mission.MissionScoreReason EnemyKilled(global::model.entity.ModelEntity enemy) {
            return new global::model.component.mission.MissionScoreReason(3, new object[]{((object) (enemy) )});
        }
        
        
        public static global::model.component.mission.MissionScoreReason ObjectiveHarmed(global::model.entity.ModelEntity objective) {
            return new global::model.component.mission.MissionScoreReason(4, new object[]{((object) (objective) )});
        }
        
        
        public static global::model.component.mission.MissionScoreReason ObjectiveDestroyed(global::model.entity.ModelEntity objective) {
            return new global::model.component.mission.MissionScoreReason(5, new object[]{((object) (objective) )});
        }
        
        
        /// <summary>
        /// Returns the case name for this value's index, e.g. index 3 gives "EnemyKilled".
        /// </summary>
        public override string getTag() {
            return global::model.component.mission.MissionScoreReason.__hx_constructs[this.index];
        }
        
    }
}
