/*
 * Two-value enum with Active at index 0 and Pending at index 1. getTag returns the name by
 * indexing __hx_constructs, so that array's order must match the indexes given to the two
 * instances.
 */
namespace model.component.player {
    using System;
    
    
    public class QuestTaskState : global::haxe.lang.Enum {
        
        public static readonly string[] __hx_constructs = new string[] {"Active", "Pending"};
        
        public QuestTaskState(int index) : 
                base(index) {
        }
        
        public static readonly global::model.component.player.QuestTaskState Active = new global::model.component.player.QuestTaskState(0);
        
        public static readonly global::model.component.player.QuestTaskState Pending = new global::model.component.player.QuestTaskState(1);
        
        
        public override string getTag() {
            return global::model.component.player.QuestTaskState.__hx_constructs[this.index];
        }
    }
}
