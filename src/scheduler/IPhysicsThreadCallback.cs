/*
 * Callback that receives elapsed time on physics thread updates.
 */
using haxe.lang;


namespace scheduler {
    public interface IPhysicsThreadCallback : IHxObject {
        
        void onPhysicsThreadUpdate(double deltaTime);

    }
    
}
