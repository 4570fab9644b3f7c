namespace model.service.tracking {
    /// <summary>
    /// Base for rows in the "combat" table, one row for each thing done in a fight. Each subclass
    /// writes only some of the columns listed in getTableColumns and names them in its own
    /// getColumnNames.
    /// </summary>
    public class CombatDataTracker : global::model.service.tracking.DataTracker {
        public CombatDataTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Starts with no rows; each subclass adds its one row.
        /// </summary>
        public CombatDataTracker() : 
                base() {
        }
        
        public static string getTableName() {
            return "combat";
        }
        
        /// <summary>
        /// Every column that a combat tracker writes.
        /// </summary>
        public static global::haxe.root.Array<object> getTableColumns() {
            return new global::haxe.root.Array<object>(new object[] {"action", "action_2", "unit_template_id", "unit_level", "unit_instance_id", "world_unit_instance_id", "number", "spawn_point_id", "mission_instance_id", "mission_template_id", "time_remaining", "borrow_batch_id", "lender_user_id"});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.CombatDataTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.CombatDataTracker();
        }
    }
}
